/*
 * Wraps the xieziWithMoney component, created from the UIZenlalin package, and exposes its three
 * image children as fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_xieziWithMoney : GComponent
	{
		public GImage m_n67;
		public GImage m_n73;
		public GImage m_n74;
		public const string URL = "ui://nttwkbgrn9wcy9";

		public static UI_xieziWithMoney CreateInstance()
		{
			return (UI_xieziWithMoney)UIPackage.CreateObject("UIZenlalin", "xieziWithMoney");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// A cast fails if the child order in the layout changes.
			m_n67 = (GImage)GetChildAt(0);
			m_n73 = (GImage)GetChildAt(1);
			m_n74 = (GImage)GetChildAt(2);
		}
	}
}
