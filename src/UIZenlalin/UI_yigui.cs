/*
 * Builds a two-page component from the package. Clicks flip its controller page when isNeedClose
 * is set and report the result through onOpen. The drag and drop handlers are added only if
 * isOnDropOn is still true when stateBangding runs.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_yigui : GComponent
	{
		public bool isOnDropOn = true;

		public bool isNeedClose;

		public Action<bool> onOpen;

		public Action<string, string> onDropOn;

		public Controller m_c1;

		public GImage m_n60;

		public GImage m_n61;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrff5tv9";

		public UI_yigui()
		{
		}

		public void stateBangding()
		{
			// Clicks do nothing unless isNeedClose is true. Otherwise "door1" plays and the page
			// flips: from 1 to 0 it reports onOpen(false), and from any other page to 1 it reports
			// onOpen(true).
			base.onClick.Add(delegate()
			{
				if (this.isNeedClose)
				{
					soundController.instance.PlayingSound("door1");
					if (this.m_c1.selectedIndex == 1)
					{
						this.m_c1.selectedIndex = 0;
						this.onOpen(false);
					}
					else
					{
						this.m_c1.selectedIndex = 1;
						this.onOpen(true);
					}
				}
			});
			// isOnDropOn is read only once, here. Setting it false before this call leaves the
			// component without drag and drop while its click handler still registers, and
			// changing it later has no effect.
			if (!this.isOnDropOn)
			{
				return;
			}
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

		public static UI_yigui CreateInstance()
		{
			return (UI_yigui)UIPackage.CreateObject("UIZenlalin", "yigui");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_c1 = base.GetControllerAt(0);
			this.m_n60 = (base.GetChildAt(0) as GImage);
			this.m_n61 = (base.GetChildAt(1) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}
	}
}
