/*
 * Wraps the chuwuguan package component, binding its controller, two images and two transitions by
 * position. A click only fires onClicked and leaves the controller page untouched; when isOnDropOn
 * is true at the time stateBangding runs, the highlight transition also plays during a drag of the
 * component and each drop reports both names through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_chuwuguan : GComponent
	{
		public Action onClicked;
		public Action<string, string> onDropOn;

		public bool isOnDropOn = true;

		public Controller m_c1;
		public GImage m_n58;
		public GImage m_n57;
		public Transition m_selected;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrkn30wd";

		public UI_chuwuguan()
		{
		}
		public void stateBangding()
		{
			this.onClick.Add(() =>
			{
				this.onClicked.Invoke();
			});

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

		public static UI_chuwuguan CreateInstance()
		{
			return (UI_chuwuguan)UIPackage.CreateObject("UIZenlalin", "chuwuguan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n58 = (GImage)GetChildAt(0);
			m_n57 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
		}
	}
}
