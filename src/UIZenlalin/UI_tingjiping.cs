/*
 * Builds this component from the package and caches a controller, an image and a transition.
 * stateBangding sets mTingJiPingState to Off and adds drag handlers that loop m_selected only
 * while a drag is under way. It also adds a drop handler that forwards the dropped and receiving
 * names to onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_tingjiping : GComponent
	{
		public UI_tingjiping.TingJiPingState mTingJiPingState;

		public Action<string, string> onDropOn;

		public Controller m_c1;

		public GImage m_tingjiping;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrmsnvyn";

		public UI_tingjiping()
		{
		}

		public void stateBangding()
		{
			// Only the state field is reset here. m_c1 keeps whatever page the package gave it.
			this.mTingJiPingState = UI_tingjiping.TingJiPingState.Off;
			base.onDragMove.Add((EventContext context) =>
			{
				if (!this.m_selected.playing)
				{
					this.m_selected.Play(-1, 0f, null);
				}
			});
			base.onDragEnd.Add((EventContext context) =>
			{
				if (this.m_selected.playing)
				{
					this.m_selected.Stop();
				}
			});
			base.onDrop.Add((EventContext context) =>
			{
				this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
			});
		}

		public static UI_tingjiping CreateInstance()
		{
			return (UI_tingjiping)UIPackage.CreateObject("UIZenlalin", "tingjiping");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_tingjiping = (base.GetChildAt(0) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}

		public enum TingJiPingState
		{
			none,
			On,
			Off
		}
	}
}
