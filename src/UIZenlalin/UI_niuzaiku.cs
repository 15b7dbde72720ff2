/*
 * Binds the niuzaiku component, exposing its image child and its first transition, named selected,
 * after FairyGUI constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_niuzaiku : GComponent
	{
		public GImage m_n59;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrff5tva";

		public static UI_niuzaiku CreateInstance()
		{
			return (UI_niuzaiku)UIPackage.CreateObject("UIZenlalin", "niuzaiku");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n59 = (GImage)GetChildAt(0);
			// m_selected is whatever transition sits at index 0; its name is not checked.
			m_selected = GetTransitionAt(0);
		}
	}
}
