/*
 * Builds a two-page component from the package, caching a controller, two images and a transition.
 * stateBangding starts it on page 0 with mWeiBoLuState open. Each click then toggles the page,
 * keeps the state field in step, and reports the new state through onOpen. The method also wires
 * drag handlers that loop m_selected and a drop handler that forwards names to onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_weibolu : GComponent
	{
		public UI_weibolu.WeiBoLuState mWeiBoLuState;

		public Action<bool> onOpen;

		public Action<string, string> onDropOn;

		public Controller m_c1;

		public GImage m_n92;

		public GImage m_n93;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgriqb0w1";

		public UI_weibolu()
		{
		}

		public void stateBangding()
		{
			this.mWeiBoLuState = UI_weibolu.WeiBoLuState.open;
			this.m_c1.selectedIndex = 0;
			// Each click plays "door2" and flips the page. From 1 it goes to 0, sets open and
			// calls onOpen(true); from 0 it goes to 1, sets close and calls onOpen(false).
			// Starting at page 0, the first click therefore reports false.
			base.onClick.Add(delegate()
			{
				soundController.instance.PlayingSound("door2");
				if (this.m_c1.selectedIndex == 1)
				{
					this.m_c1.selectedIndex = 0;
					this.mWeiBoLuState = UI_weibolu.WeiBoLuState.open;
					this.onOpen(true);
				}
				else
				{
					this.m_c1.selectedIndex = 1;
					this.mWeiBoLuState = UI_weibolu.WeiBoLuState.close;
					this.onOpen(false);
				}
			});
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

		public static UI_weibolu CreateInstance()
		{
			return (UI_weibolu)UIPackage.CreateObject("UIZenlalin", "weibolu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_n92 = (base.GetChildAt(0) as GImage);
			this.m_n93 = (base.GetChildAt(1) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}

		public enum WeiBoLuState
		{
			open,
			close
		}
	}
}
