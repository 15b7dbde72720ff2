/*
 * Binds the Slider1_grip button, exposing its first controller and its single image child after
 * FairyGUI constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_Slider1_grip : GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public const string URL = "ui://nttwkbgrqrdkd14r";

		public static UI_Slider1_grip CreateInstance()
		{
			return (UI_Slider1_grip)UIPackage.CreateObject("UIZenlalin", "Slider1_grip");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The controller is taken by index 0, not by name, so it must stay the first
			// controller defined.
			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
