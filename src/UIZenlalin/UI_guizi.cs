/*
 * Wraps a component with two controller pages that flips between them on every click, plays the
 * door1 sound, and reports the new state through onOpen. Drag highlighting and drop forwarding are
 * attached as well, unless isOnDropOn is false when stateBangding runs. ConstructFromXML binds the
 * controller, two images and the transition by index, so CreateInstance must have built the object
 * before any click is handled.
 */
namespace UIZenlalin
{
    public class UI_guizi : FairyGUI.GComponent
    {
        public System.Action<bool> onOpen;
        public System.Action<string,string> onDropOn;
        /// <summary>
        /// This flag is read only once, inside stateBangding, so it must be set before that call;
        /// changing it later adds or removes no handlers.
        /// </summary>
        public bool isOnDropOn = true;
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n55;
        public FairyGUI.GImage m_n56;
        public FairyGUI.Transition m_selected;

        public const string URL = "ui://nttwkbgriy6tue";

        public void stateBangding()
        {
            onClick.Add(() => {
                soundController.instance.PlayingSound("door1");
                // Any index other than 1 counts as closed. From page 0, a click moves to page 1
                // and calls onOpen(true), and the next click returns to page 0 and calls
                // onOpen(false).
                if (m_c1.selectedIndex == 1)
                {
                    m_c1.selectedIndex = 0;
                    onOpen(false);
                }
                else
                {
                    m_c1.selectedIndex = 1;
                    onOpen(true);
                }
                
            });

            // Returning here leaves the click handler attached but skips all three drag and drop
            // handlers.
            if (!isOnDropOn) {
                return;
            }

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
                onDropOn(((FairyGUI.GObject)context.data).name, ((FairyGUI.GObject)context.sender).name);
                return;
            });
        }

        public static UI_guizi CreateInstance()
        {
            return (UI_guizi)FairyGUI.UIPackage.CreateObject("UIZenlalin", "guizi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n55 = (FairyGUI.GImage)GetChildAt(0);
            m_n56 = (FairyGUI.GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
