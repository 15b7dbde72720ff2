/*
 * Binds the qiantiao component, which exposes its single image child as m_n66 once FairyGUI has
 * built it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_qiantiao : GComponent
	{
		public GImage m_n66;
		public const string URL = "ui://nttwkbgrn9wcy4";

		public static UI_qiantiao CreateInstance()
		{
			return (UI_qiantiao)UIPackage.CreateObject("UIZenlalin", "qiantiao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The first child must be a GImage for this cast.
			m_n66 = (GImage)GetChildAt(0);
		}
	}
}
