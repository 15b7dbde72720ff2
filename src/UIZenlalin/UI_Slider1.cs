/*
 * Binds the Slider1 component, a GSlider subclass, exposing its background image, UI_bar_yinliang
 * bar and UI_Slider1_grip grip as typed fields after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_Slider1 : GSlider
	{
		public GImage m_n0;
		public UI_bar_yinliang m_bar;
		public UI_Slider1_grip m_grip;
		public const string URL = "ui://nttwkbgrqrdkd14s";

		public static UI_Slider1 CreateInstance()
		{
			return (UI_Slider1)UIPackage.CreateObject("UIZenlalin", "Slider1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_bar = (UI_bar_yinliang)GetChildAt(1);
			// The grip child must itself be built as a UI_Slider1_grip, so that type must be
			// registered for its resource too.
			m_grip = (UI_Slider1_grip)GetChildAt(2);
		}
	}
}
