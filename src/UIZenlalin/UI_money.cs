/*
 * Binds the money component, which exposes its single image child as m_money after FairyGUI builds
 * it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_money : GComponent
	{
		public GImage m_money;
		public const string URL = "ui://nttwkbgrmsnvyo";

		public static UI_money CreateInstance()
		{
			return (UI_money)UIPackage.CreateObject("UIZenlalin", "money");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 must be a GImage for this cast.
			m_money = (GImage)GetChildAt(0);
		}
	}
}
