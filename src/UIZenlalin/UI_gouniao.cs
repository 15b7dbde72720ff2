/*
 * Wraps a single-image component from the UIZenlalin package that highlights itself with a
 * transition while dragged and reports drops through onDropOn. CreateInstance creates it, and the
 * construction runs ConstructFromXML to bind child 0 and transition 0. stateBangding attaches the
 * drag-move, drag-end and drop handlers and reads m_selected only when those events fire.
 */
namespace UIZenlalin
{
    public class UI_gouniao : FairyGUI.GComponent
    {
        public System.Action<string,string> onDropOn;
        public FairyGUI.GImage m_gouniao;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgrc889wy";

        public void stateBangding()
        {
            onDragMove.Add((FairyGUI.EventContext context) =>
            {
                if (!m_selected.playing)
                {
                    m_selected.Play();
                }
                return;
            });

            onDragEnd.Add((FairyGUI.EventContext context) =>
            {
                if (m_selected.playing)
                {
                    m_selected.Stop();
                }
                return;
            });

            onDrop.Add((FairyGUI.EventContext context) =>
            {
                // The drop's data must be a GObject for the cast to succeed, and onDropOn is
                // invoked without a null check.
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_gouniao CreateInstance()
        {
            return (UI_gouniao)FairyGUI.UIPackage.CreateObject("UIZenlalin", "gouniao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Binding is by position, so child 0 must stay an image in the package layout or this
            // cast throws.
            m_gouniao = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
