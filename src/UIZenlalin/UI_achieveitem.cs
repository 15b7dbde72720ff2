/*
 * Wraps an achievement cell built from the "UIZenlalin" package and caches its four children once
 * construction finishes. NumberId and mAchievements are public slots that nothing in this class
 * reads or writes.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_achieveitem : GComponent
	{
		public int NumberId;

		public Achievements mAchievements;

		public GLoader m_achieveitem;

		public UI_imgIsNew m_n54;

		public GTextField m_n56;

		public GTextField m_wenhao;

		public const string URL = "ui://nttwkbgrl8v3sa";

		public UI_achieveitem()
		{
		}

		public static UI_achieveitem CreateInstance()
		{
			return (UI_achieveitem)UIPackage.CreateObject("UIZenlalin", "achieveitem");
		}

		/// <summary>
		/// Indices 0 to 3 must match the child order in the package layout.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_achieveitem = (base.GetChildAt(0) as GLoader);
			this.m_n54 = (base.GetChildAt(1) as UI_imgIsNew);
			this.m_n56 = (base.GetChildAt(2) as GTextField);
			this.m_wenhao = (base.GetChildAt(3) as GTextField);
		}
	}
}
