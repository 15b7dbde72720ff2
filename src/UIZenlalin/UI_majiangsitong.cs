/*
 * Binds the majiangsitong component, which exposes a single image child as m_n81 once FairyGUI has
 * built it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_majiangsitong : GComponent
	{
		public GImage m_n81;
		public const string URL = "ui://nttwkbgrvmgcxn";

		public static UI_majiangsitong CreateInstance()
		{
			return (UI_majiangsitong)UIPackage.CreateObject("UIZenlalin", "majiangsitong");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The child at index 0 must be a GImage, or this cast fails.
			m_n81 = (GImage)GetChildAt(0);
		}
	}
}
