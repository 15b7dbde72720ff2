/*
 * Binds the mama_fansheng component, exposing its image child and its first transition as fields
 * after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_mama_fansheng : GComponent
	{
		public GImage m_n63;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgr10e0d10f";

		public static UI_mama_fansheng CreateInstance()
		{
			return (UI_mama_fansheng)UIPackage.CreateObject("UIZenlalin", "mama_fansheng");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n63 = (GImage)GetChildAt(0);
			// Transitions have their own index list, so index 0 is the first transition, not the
			// image child.
			m_t0 = GetTransitionAt(0);
		}
	}
}
