/*
 * Binds the shengzi component, which exposes its single image child as m_n82 after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_shengzi : GComponent
	{
		public GImage m_n82;
		public const string URL = "ui://nttwkbgrff5tvi";

		public static UI_shengzi CreateInstance()
		{
			return (UI_shengzi)UIPackage.CreateObject("UIZenlalin", "shengzi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// This cast fails if index 0 is not an image.
			m_n82 = (GImage)GetChildAt(0);
		}
	}
}
