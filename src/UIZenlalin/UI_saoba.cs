/*
 * Binds the saoba component, exposing its two loader children, itemLine and item, and its first
 * transition as typed fields after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_saoba : GComponent
	{
		public GLoader m_itemLine;
		public GLoader m_item;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgriy6tud";

		public static UI_saoba CreateInstance()
		{
			return (UI_saoba)UIPackage.CreateObject("UIZenlalin", "saoba");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_itemLine = (GLoader)GetChildAt(0);
			// The two loaders are told apart only by index, so swapping them in the editor swaps
			// these fields silently.
			m_item = (GLoader)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
