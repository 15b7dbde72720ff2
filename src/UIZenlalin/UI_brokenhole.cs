/*
 * Wraps the brokenhole package component with drag and drop only: one image and a highlight
 * transition are bound by position in ConstructFromXML, the highlight plays during a drag of this
 * component and stops when it ends, and each drop forwards the dropped object's name and this
 * component's name to onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_brokenhole : GComponent
	{
		public Action<string, string> onDropOn;

		public GImage m_brokenhole;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrubwbuq";

		public UI_brokenhole()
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

		public static UI_brokenhole CreateInstance()
		{
			return (UI_brokenhole)UIPackage.CreateObject("UIZenlalin", "brokenhole");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_brokenhole = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
