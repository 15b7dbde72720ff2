/*
 * Wraps the xiangji component: CreateInstance builds it from the UIZenlalin package, and
 * ConstructFromXML binds child zero as an image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_xiangji : GComponent
	{
		public GImage m_n66;
		public const string URL = "ui://nttwkbgrxbyyzn";

		public static UI_xiangji CreateInstance()
		{
			return (UI_xiangji)UIPackage.CreateObject("UIZenlalin", "xiangji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n66 = (GImage)GetChildAt(0);
		}
	}
}
