/*
 * Wraps a component from the package with a controller, two images and a transition, cached by
 * index in ConstructFromXML. stateBangding only resets mWuRenJiYaoKongState to Off and registers
 * no handlers. Nothing in this class changes the page or plays the transition.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_wurenjiyaokong : GComponent
	{
		public UI_wurenjiyaokong.WuRenJiYaoKongState mWuRenJiYaoKongState;

		public Controller m_c1;

		public GImage m_n81;

		public GImage m_n80;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrmsnvyl";

		public UI_wurenjiyaokong()
		{
		}

		public void stateBangding()
		{
			this.mWuRenJiYaoKongState = UI_wurenjiyaokong.WuRenJiYaoKongState.Off;
		}

		public static UI_wurenjiyaokong CreateInstance()
		{
			return (UI_wurenjiyaokong)UIPackage.CreateObject("UIZenlalin", "wurenjiyaokong");
		}

		/// <summary>
		/// The controller and transition use index 0, and the images use 0 and 1, following the
		/// layout order.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_n81 = (base.GetChildAt(0) as GImage);
			this.m_n80 = (base.GetChildAt(1) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}

		public enum WuRenJiYaoKongState
		{
			none,
			On,
			Off
		}
	}
}
