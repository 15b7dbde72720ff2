/*
 * Wraps a story cell from the package, caching its controller, loader, two images and transition
 * by index. NumberId is a public slot that this class never sets.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_storyitem : GComponent
	{
		public int NumberId;

		public Controller m_c1;

		public GLoader m_achieveitem;

		public GImage m_n57;

		public GImage m_n58;

		public Transition m_t1;

		public const string URL = "ui://nttwkbgrk7ued14c";

		public UI_storyitem()
		{
		}

		public static UI_storyitem CreateInstance()
		{
			return (UI_storyitem)UIPackage.CreateObject("UIZenlalin", "storyitem");
		}

		/// <summary>
		/// The controller and transition come from index 0, and the children from 0 to 2, matching
		/// the layout order.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_achieveitem = (base.GetChildAt(0) as GLoader);
			this.m_n57 = (base.GetChildAt(1) as GImage);
			this.m_n58 = (base.GetChildAt(2) as GImage);
			this.m_t1 = base.GetTransitionAt(0);
		}
	}
}
