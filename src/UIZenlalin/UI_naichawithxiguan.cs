/*
 * Binds the naichawithxiguan component, exposing its first controller and three image children,
 * indexes 0 to 2, as fields after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_naichawithxiguan : GComponent
	{
		public Controller m_c1;
		public GImage m_n50;
		public GImage m_n51;
		public GImage m_n49;
		public const string URL = "ui://nttwkbgriy6tua";

		public static UI_naichawithxiguan CreateInstance()
		{
			return (UI_naichawithxiguan)UIPackage.CreateObject("UIZenlalin", "naichawithxiguan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers are indexed separately from children, so this lookup does not affect the
			// child indexes below.
			m_c1 = GetControllerAt(0);
			m_n50 = (GImage)GetChildAt(0);
			m_n51 = (GImage)GetChildAt(1);
			// m_n49 is read last because it sits at index 2, whatever its name suggests.
			m_n49 = (GImage)GetChildAt(2);
		}
	}
}
