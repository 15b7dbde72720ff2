/*
 * Wraps the dogidle_comp package component: a movie clip, two images, a controller and five
 * transitions bound by position, with only drag and drop wired. The first transition serves as the
 * highlight that plays while the component is dragged and stops when the drag ends.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_dogidle_comp : GComponent
	{
		public Action<string, string> onDropOn;

		public Controller m_c1;
		public GMovieClip m_dogidle;
		public GImage m_n62;
		public GImage m_n63;
		public Transition m_selected;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public const string URL = "ui://nttwkbgryywcuk";


	

		public UI_dogidle_comp()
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
				// context.data is cast to GObject, so the drag must carry a GObject as its data or
				// this cast throws; the dropped object's name comes first, this component's name
				// second.
				onDropOn.Invoke(((GObject)context.data).name, ((GObject)context.sender).name);
			});
		}



		public static UI_dogidle_comp CreateInstance()
		{
			return (UI_dogidle_comp)UIPackage.CreateObject("UIZenlalin", "dogidle_comp");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_dogidle = (GMovieClip)GetChildAt(0);
			m_n62 = (GImage)GetChildAt(1);
			m_n63 = (GImage)GetChildAt(2);
			m_selected = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
