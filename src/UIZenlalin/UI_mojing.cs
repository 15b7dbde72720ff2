/*
 * Binds the mojing component, which exposes its single image child as m_n67 after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_mojing : GComponent
	{
		public GImage m_n67;
		public const string URL = "ui://nttwkbgrxbyy10a";

		public static UI_mojing CreateInstance()
		{
			return (UI_mojing)UIPackage.CreateObject("UIZenlalin", "mojing");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// This cast fails if index 0 is not an image.
			m_n67 = (GImage)GetChildAt(0);
		}
	}
}
