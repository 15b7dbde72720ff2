/*
 * Binds the qunzi02 component, exposing its image child and the transition at index 0 as
 * m_selected after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_qunzi02 : GComponent
	{
		public GImage m_n64;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrff5tvc";

		public static UI_qunzi02 CreateInstance()
		{
			return (UI_qunzi02)UIPackage.CreateObject("UIZenlalin", "qunzi02");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n64 = (GImage)GetChildAt(0);
			// Transition indexes are separate from child indexes, so this reads the first
			// transition, not the image.
			m_selected = GetTransitionAt(0);
		}
	}
}
