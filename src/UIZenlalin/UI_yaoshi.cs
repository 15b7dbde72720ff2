/*
 * Wraps the yaoshi component and exposes its single image child; UI_wurenjiWithYaoshi casts its
 * first child to this type.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_yaoshi : GComponent
	{
		public GImage m_n82;
		public const string URL = "ui://nttwkbgrmsnvyj";

		public static UI_yaoshi CreateInstance()
		{
			return (UI_yaoshi)UIPackage.CreateObject("UIZenlalin", "yaoshi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n82 = (GImage)GetChildAt(0);
		}
	}
}
