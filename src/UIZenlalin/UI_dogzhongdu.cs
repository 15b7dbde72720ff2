/*
 * Wraps the dogzhongdu package component, binding its controller, three images and two transitions
 * by position. play_dogzhongdu starts the first transition on demand, while stateBangding, when
 * isOnDropOn is true, wires the second transition as a drag highlight and reports drops through
 * onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_dogzhongdu : GComponent
	{
		public Action<string, string> onDropOn;

		public bool isOnDropOn = true;

		public Controller m_c1;
		public GImage m_n80;
		public GImage m_n81;
		public GImage m_n82;
		public Transition m_zhongdu;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrc889x6";

		public UI_dogzhongdu()
		{
		}
		public void stateBangding()
		{
			// With isOnDropOn false this method returns before adding any listener, leaving the
			// component without input handling; the flag must be set before the call.
			if (!isOnDropOn)
				return;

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

		public void play_dogzhongdu()
        {
			m_zhongdu.Play();
		}


		public static UI_dogzhongdu CreateInstance()
		{
			return (UI_dogzhongdu)UIPackage.CreateObject("UIZenlalin", "dogzhongdu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n80 = (GImage)GetChildAt(0);
			m_n81 = (GImage)GetChildAt(1);
			m_n82 = (GImage)GetChildAt(2);
			m_zhongdu = GetTransitionAt(0);
			m_selected = GetTransitionAt(1);
		}
	}
}
