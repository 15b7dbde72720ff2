/*
 * Binds the qunzi03 component, exposing its image child and its first transition as m_selected
 * once FairyGUI constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_qunzi03 : GComponent
	{
		public GImage m_n65;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrff5tvd";

		public static UI_qunzi03 CreateInstance()
		{
			return (UI_qunzi03)UIPackage.CreateObject("UIZenlalin", "qunzi03");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n65 = (GImage)GetChildAt(0);
			// Adding a transition before this one in the editor would change what m_selected
			// points to.
			m_selected = GetTransitionAt(0);
		}
	}
}
