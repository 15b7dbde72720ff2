/*
 * Binds the suliaodai component, which exposes its single image child as m_n74 once FairyGUI
 * builds it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_suliaodai : GComponent
	{
		public GImage m_n74;
		public const string URL = "ui://nttwkbgrxbyy106";

		public static UI_suliaodai CreateInstance()
		{
			return (UI_suliaodai)UIPackage.CreateObject("UIZenlalin", "suliaodai");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// The first child must be a GImage, or this cast fails.
			m_n74 = (GImage)GetChildAt(0);
		}
	}
}
