/*
 * Wraps the clock package component and counts clicks: each click increments index, reports the
 * new count through onClicked (the first click reports 1, since index starts at 0) and only then
 * turns two of its images. Drag highlighting and drop reporting through onDropOn are wired as in
 * the other draggable components.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_clock : GComponent
	{
		public Action<int> onClicked;
		public Action<string, string> onDropOn;
		public int index;


		public GImage m_n103;
		public GImage m_n105;
		public GImage m_n104;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgriqb0w3";


		

		public UI_clock()
		{
		}
		public void stateBangding()
		{


			this.onClick.Add(() =>
			{
				index++;
				this.onClicked.Invoke(index);
				turnFenZhen();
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

		/// <summary>
		/// Per click m_n104 turns 30 degrees and m_n105 turns 2.5 degrees, a 12 to 1 ratio: after
		/// 12 clicks m_n104 has made a full 360-degree turn while m_n105 has moved 30.
		/// </summary>
		void turnFenZhen()
        {
			m_n104.rotation += 30;
			m_n105.rotation += 2.5f;

		}

		public static UI_clock CreateInstance()
		{
			return (UI_clock)UIPackage.CreateObject("UIZenlalin", "clock");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n103 = (GImage)GetChildAt(0);
			m_n105 = (GImage)GetChildAt(1);
			m_n104 = (GImage)GetChildAt(2);
			m_selected = GetTransitionAt(0);
		}
	}
}
