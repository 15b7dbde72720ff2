/*
 * Builds this component from the "UIZenlalin" package and caches a movie clip and a transition by
 * index. stateBangding then wires the drag and drop handlers. Dragging loops m_selected, ending
 * the drag stops it, and a drop reports two names through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_mama_saodi_comp : GComponent
	{
		public Action<string, string> onDropOn;
		public GMovieClip m_mom;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgryywcuj";

		public UI_mama_saodi_comp()
		{
		}

		public void stateBangding()
		{
			// Play(-1, ...) repeats the transition without end. The playing check stops each move
			// event from restarting it.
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

		public static UI_mama_saodi_comp CreateInstance()
		{
			return (UI_mama_saodi_comp)UIPackage.CreateObject("UIZenlalin", "mama_saodi_comp");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_mom = (base.GetChildAt(0) as GMovieClip);
			this.m_selected = base.GetTransitionAt(0);
		}
	}
}
