/*
 * Wraps the door package component as a two-page switch with drag and drop. Each click plays the
 * "door1" sound, flips controller c1 between pages 0 and 1 and fires onOpen with true when it
 * moves to page 1 and false when it moves to 0; dragging plays the highlight and drops go to
 * onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_door : GComponent
	{
		public Action<bool> onOpen;
		public Action<string, string> onDropOn;

		public Controller m_c1;
		public GImage m_n85;
		public GImage m_n84;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrff5tvo";

		public UI_door()
		{
		}
		public void stateBangding()
		{


			this.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("door1");
				// Only page 1 counts as open, so a click from any other page moves to page 1 and
				// reports true.
				if (m_c1.selectedIndex == 1)
				{
					m_c1.selectedIndex = 0;
					this.onOpen.Invoke(false);
				}
				else
				{
					m_c1.selectedIndex = 1;
					this.onOpen.Invoke(true);
				}

			});



			onDragMove.Add((context) =>
			{
				if (!m_selected.playing)
				{
					m_selected.Play();
				}
			});

			onDragEnd.Add((context) =>
			{
				if (m_selected.playing)
				{
					m_selected.Stop();
				}
			});

			onDrop.Add((context) =>
			{
				onDropOn.Invoke(((GObject)context.data).name, ((GObject)context.sender).name);
			});
		}

		public static UI_door CreateInstance()
		{
			return (UI_door)UIPackage.CreateObject("UIZenlalin", "door");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n85 = (GImage)GetChildAt(0);
			m_n84 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
