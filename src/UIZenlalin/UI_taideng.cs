/*
 * Binds the taideng component, which exposes its single image child as m_n60 after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_taideng : GComponent
	{
		public GImage m_n60;
		public const string URL = "ui://nttwkbgruayrx9";

		public static UI_taideng CreateInstance()
		{
			return (UI_taideng)UIPackage.CreateObject("UIZenlalin", "taideng");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// This cast fails if the first child is not an image.
			m_n60 = (GImage)GetChildAt(0);
		}
	}
}
