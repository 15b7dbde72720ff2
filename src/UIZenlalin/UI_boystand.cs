/*
 * Wraps the boystand package component, an image with a highlight transition, and wires drag and
 * drop only. The highlight runs while the component is being dragged and stops at drag end; a drop
 * calls onDropOn with the dropped object's name followed by this component's name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_boystand : GComponent
	{
		public Action<string, string> onDropOn;

		public GImage m_n81;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrdpyryh";

		public UI_boystand()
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

		public static UI_boystand CreateInstance()
		{
			return (UI_boystand)UIPackage.CreateObject("UIZenlalin", "boystand");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n81 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
