/*
 * Wraps the bear package component: ConstructFromXML binds its controller, two images and the
 * highlight transition by position, and stateBangding then wires input. A click switches the
 * controller to page 1, records NoErJi and fires onClicked; dragging the component plays the
 * highlight until the drag ends; a drop reports the dropped object's name and this component's
 * name through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_bear : GComponent
	{
		public Action onClicked;
		public Action<string, string> onDropOn;

		public BearState mBearState;
		public enum BearState
		{
			none,
			withErJi,
			NoErJi

		}
		public Controller m_c1;
		public GImage m_n65;
		public GImage m_n59;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrxbyyzo";

		public UI_bear()
		{
		}
		public void stateBangding()
		{

			mBearState = BearState.withErJi;

			// onClicked must be assigned before the first click, because Invoke is called on it
			// without a null check; repeated clicks keep the controller on page 1.
			this.onClick.Add(() =>
			{
				mBearState = BearState.NoErJi;
				m_c1.selectedIndex = 1;

				this.onClicked.Invoke();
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



		public static UI_bear CreateInstance()
		{
			return (UI_bear)UIPackage.CreateObject("UIZenlalin", "bear");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n65 = (GImage)GetChildAt(0);
			m_n59 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
