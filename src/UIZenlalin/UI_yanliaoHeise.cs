/*
 * Builds this component from the package and caches one image and a transition by index.
 * stateBangding, run after construction, makes m_selected loop while a drag moves and stop when it
 * ends. It also reports each drop to onDropOn as the dropped object's name followed by this
 * component's name.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_yanliaoHeise : GComponent
	{
		public Action<string, string> onDropOn;

		public GImage m_n63;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrlnn3yf";

		public UI_yanliaoHeise()
		{
		}

		public void stateBangding()
		{
			base.onDragMove.Add((EventContext context) =>
			{
				if (!this.m_selected.playing)
				{
					// A count of -1 repeats the transition endlessly, so it runs until the
					// drag-end handler stops it.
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

		public static UI_yanliaoHeise CreateInstance()
		{
			return (UI_yanliaoHeise)UIPackage.CreateObject("UIZenlalin", "yanliaoHeise");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_n63 = (base.GetChildAt(0) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}
	}
}
