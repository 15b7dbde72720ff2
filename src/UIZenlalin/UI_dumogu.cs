/*
 * Wraps the UIZenlalin item dumogu. ConstructFromXML binds image child 0 to m_dumogu and
 * transition 0 to m_t0, so callers can play it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    public class UI_dumogu : GComponent
    {
        public GImage m_dumogu;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgrc889x2";

        public static UI_dumogu CreateInstance()
        {
            return (UI_dumogu)UIPackage.CreateObject("UIZenlalin", "dumogu");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_dumogu = (GImage)GetChildAt(0);
            m_t0 = GetTransitionAt(0);
        }
    }
}
