/*
 * Binds the qunzi01 component, exposing its image child and its first transition as m_selected
 * after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_qunzi01 : GComponent
	{
		public GImage m_n63;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrff5tvb";

		public static UI_qunzi01 CreateInstance()
		{
			return (UI_qunzi01)UIPackage.CreateObject("UIZenlalin", "qunzi01");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n63 = (GImage)GetChildAt(0);
			// The transition is taken by index 0, not by name, so it must stay the first one
			// defined.
			m_selected = GetTransitionAt(0);
		}
	}
}
