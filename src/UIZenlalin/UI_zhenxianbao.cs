/*
 * Wraps the zhenxianbao component, binding two loaders by child index and its first transition as
 * m_selected in ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_zhenxianbao : GComponent
	{
		public GLoader m_itemLine;
		public GLoader m_item;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrw3utrl";

		public static UI_zhenxianbao CreateInstance()
		{
			return (UI_zhenxianbao)UIPackage.CreateObject("UIZenlalin", "zhenxianbao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_itemLine = (GLoader)GetChildAt(0);
			m_item = (GLoader)GetChildAt(1);
			// Transitions have their own index, separate from the children's.
			m_selected = GetTransitionAt(0);
		}
	}
}
