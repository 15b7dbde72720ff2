/*
 * Wraps the dianshiji package component, whose controller c1 selects what it shows: page 0 is off,
 * page 1 on, and pages 2, 3 and 4 are set by trunOnTV1, trunOnTV2 and trunOnTV3. It has no click
 * handler, so pages change only through these methods; stateBangding adds just the drag highlight
 * and drop reporting through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_dianshiji : GComponent
	{
		public Action<string, string> onDropOn;

		/// <summary>
		/// Mirrors the page chosen through the methods below: false only after trunOff, true after
		/// any of the four turn-on methods; it starts false and is not updated if c1 is changed
		/// directly.
		/// </summary>
		public bool isTrunOnState;
		public Controller m_c1;
		public GImage m_n38;
		public GImage m_n39;
		public GImage m_n41;
		public GImage m_n42;
		public GImage m_n43;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrw2iwum";

		public UI_dianshiji()
		{
		}

		public void stateBangding()
		{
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

		public void trunOn()
		{
			m_c1.selectedIndex = 1;
			isTrunOnState = true;
        }

		public void trunOff()
        {
			m_c1.selectedIndex = 0;
			isTrunOnState = false;
        }

		public void trunOnTV1()
        {
			m_c1.selectedIndex = 2;
			isTrunOnState = true;
		}
		public void trunOnTV2()
		{
			m_c1.selectedIndex = 3;
			isTrunOnState = true;
		}
		public void trunOnTV3()
		{
			m_c1.selectedIndex = 4;
			isTrunOnState = true;
		}




		public static UI_dianshiji CreateInstance()
		{
			return (UI_dianshiji)UIPackage.CreateObject("UIZenlalin", "dianshiji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n38 = (GImage)GetChildAt(0);
			m_n39 = (GImage)GetChildAt(1);
			m_n41 = (GImage)GetChildAt(2);
			m_n42 = (GImage)GetChildAt(3);
			m_n43 = (GImage)GetChildAt(4);
			m_selected = GetTransitionAt(0);
		}
	}
}
