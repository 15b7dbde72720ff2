/*
 * Binds the moneyfake component, which exposes its single image child as m_n77 once construction
 * completes.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_moneyfake : GComponent
	{
		public GImage m_n77;
		public const string URL = "ui://nttwkbgrn9wcy8";

		public static UI_moneyfake CreateInstance()
		{
			return (UI_moneyfake)UIPackage.CreateObject("UIZenlalin", "moneyfake");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// This cast fails if the first child is not an image.
			m_n77 = (GImage)GetChildAt(0);
		}
	}
}
