/*
 * Binds the printer component, which exposes its single image child as m_n58 after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_printer : GComponent
	{
		public GImage m_n58;
		public const string URL = "ui://nttwkbgrn9wcxs";

		public static UI_printer CreateInstance()
		{
			return (UI_printer)UIPackage.CreateObject("UIZenlalin", "printer");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 must hold an image, or this cast fails.
			m_n58 = (GImage)GetChildAt(0);
		}
	}
}
