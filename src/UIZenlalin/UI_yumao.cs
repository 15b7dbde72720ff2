/*
 * Wraps the yumao component, which is built through UIPackage.CreateObject; ConstructFromXML then
 * binds the first child as an image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_yumao : GComponent
	{
		public GImage m_n69;
		public const string URL = "ui://nttwkbgrxbyy108";

		public static UI_yumao CreateInstance()
		{
			return (UI_yumao)UIPackage.CreateObject("UIZenlalin", "yumao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n69 = (GImage)GetChildAt(0);
		}
	}
}
