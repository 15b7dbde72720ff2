/*
 * Wraps the dogegg package component, binding its controller, five images and seven transitions by
 * position. A click plays the "dog2" sound and fires onClicked with the component itself, so one
 * handler can serve several instances; dragging plays the highlight transition and a drop reports
 * both names through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_dogegg : GComponent
	{
		/// <summary>
		/// stateBangding resets this to none; nothing in this class sets any of the other values.
		/// </summary>
		public DogEggState mDogEggState;
		public enum DogEggState
		{
			none,
			open,
			close,
			show,
			showEmpty
		}
		public Action<UI_dogegg> onClicked;
		public Action<string, string> onDropOn;

		public Controller m_c1;
		public GImage m_n96;
		public GImage m_n97;
		public GImage m_n98;
		public GImage m_n99;
		public GImage m_n94;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_selected;
		public Transition m_t5;
		public Transition m_t6;
		public const string URL = "ui://nttwkbgrp6ezw5";


		public UI_dogegg()
		{
		}
		public void stateBangding()
		{
			mDogEggState = DogEggState.none;
			this.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("dog2");
				this.onClicked.Invoke(this);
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



		public static UI_dogegg CreateInstance()
		{
			return (UI_dogegg)UIPackage.CreateObject("UIZenlalin", "dogegg");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n96 = (GImage)GetChildAt(0);
			m_n97 = (GImage)GetChildAt(1);
			m_n98 = (GImage)GetChildAt(2);
			m_n99 = (GImage)GetChildAt(3);
			m_n94 = (GImage)GetChildAt(4);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			// Here the highlight is the fifth transition, index 4, unlike most of the other
			// components here whose highlight sits at index 0, so this line must follow the
			// package's transition order.
			m_selected = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
		}
	}
}
