/*
 * Builds this component from the package and caches an image and a transition. After construction,
 * stateBangding wires drag handlers so m_selected loops only while a drag is active. A drop calls
 * onDropOn with the dropped object's name and this component's name, so that callback must be set
 * beforehand.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_yaokongqi : GComponent
	{
		public Action<string, string> onDropOn;

		public GImage m_yaokongqi;

		public Transition m_selected;

		public const string URL = "ui://nttwkbgrubwbup";

		public UI_yaokongqi()
		{
		}

		public void stateBangding()
		{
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
				// context.data holds the dropped payload read as a GObject, and context.sender is
				// this component.
				this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
			});
		}

		public static UI_yaokongqi CreateInstance()
		{
			return (UI_yaokongqi)UIPackage.CreateObject("UIZenlalin", "yaokongqi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_yaokongqi = (base.GetChildAt(0) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}
	}
}
