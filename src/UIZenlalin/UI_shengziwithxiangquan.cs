/*
 * Builds this component from the package, caching a controller, two images and a transition by
 * index. stateBangding puts the component in a fixed start state: mXiangQuanState none and
 * controller page 1. It then wires drag handlers that loop m_selected and a drop handler that
 * reports names to onDropOn. ConstructFromXML must have run first, or m_c1 and m_selected would
 * still be null.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_shengziwithxiangquan : GComponent
	{
		public UI_shengziwithxiangquan.XiangQuanState mXiangQuanState;

		public Action<string, string> onDropOn;

		public Controller m_c1;

		public GImage m_n80;

		public GImage m_n79;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrff5tvk";

		public UI_shengziwithxiangquan()
		{
		}

		public void stateBangding()
		{
			this.mXiangQuanState = UI_shengziwithxiangquan.XiangQuanState.none;
			// Forcing page 1 here gives every bound instance the same starting page, whatever the
			// package default is.
			this.m_c1.selectedIndex = 1;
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

		public static UI_shengziwithxiangquan CreateInstance()
		{
			return (UI_shengziwithxiangquan)UIPackage.CreateObject("UIZenlalin", "shengziwithxiangquan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_n80 = (base.GetChildAt(0) as GImage);
			this.m_n79 = (base.GetChildAt(1) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}

		public enum XiangQuanState
		{
			none,
			shengzi
		}
	}
}
