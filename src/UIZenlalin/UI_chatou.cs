/*
 * Wraps the chatou package component as a two-page switch. stateBangding starts it in the Off
 * state and, on each click, plays the "x" sound, flips controller c1 between page 0 (Off) and page
 * 1 (On), updates mChaTouState and reports the new state through isTrunOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_chatou : GComponent
	{
		public ChaTouState mChaTouState;
		public enum ChaTouState
		{
			none,
			On,
			Off
		}
		public Action<bool> isTrunOn;
		public Controller m_c1;
		public GImage m_n43;
		public GImage m_chatou;
		public GImage m_n44;
		public const string URL = "ui://nttwkbgriy6tui";

		public UI_chatou()
		{
		}
		public void stateBangding()
		{
			mChaTouState = ChaTouState.Off;
			this.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("x");
				// Only page 1 counts as on; any other page switches to 1 and reports true.
				if (m_c1.selectedIndex == 1)
				{
					m_c1.selectedIndex = 0;
					mChaTouState = ChaTouState.Off;
					isTrunOn.Invoke(false);
				}
				else
				{
					m_c1.selectedIndex = 1;
					mChaTouState = ChaTouState.On;
					isTrunOn.Invoke(true);
				}
			});

		}

		public static UI_chatou CreateInstance()
		{
			return (UI_chatou)UIPackage.CreateObject("UIZenlalin", "chatou");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n43 = (GImage)GetChildAt(0);
			m_chatou = (GImage)GetChildAt(1);
			m_n44 = (GImage)GetChildAt(2);
		}
	}
}
