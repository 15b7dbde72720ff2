/*
 * Wraps the wurenjiWithYaoshi component of the UIZenlalin package, creating it through UIPackage
 * and binding its first two children to typed fields by index.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_wurenjiWithYaoshi : GComponent
	{
		public UI_yaoshi m_yaoshidonghua;
		public GMovieClip m_n86;
		public const string URL = "ui://nttwkbgrmsnvyp";

		public static UI_wurenjiWithYaoshi CreateInstance()
		{
			return (UI_wurenjiWithYaoshi)UIPackage.CreateObject("UIZenlalin", "wurenjiWithYaoshi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_yaoshidonghua = (UI_yaoshi)GetChildAt(0);
			m_n86 = (GMovieClip)GetChildAt(1);
		}
	}
}
