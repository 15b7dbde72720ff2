/*
 * Wraps the boyWithWuRenJiYaokong package component, binding its controller, image and highlight
 * transition by position. It reacts only to drag and drop: the highlight plays while the component
 * is dragged and stops at drag end, and a drop hands the dropped object's name and this
 * component's name to onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_boyWithWuRenJiYaokong : GComponent
	{
		public Action<string, string> onDropOn;

		public Controller m_c1;
		public GImage m_n77;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrmsnvyq";


		

		public UI_boyWithWuRenJiYaokong()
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

		public static UI_boyWithWuRenJiYaokong CreateInstance()
		{
			return (UI_boyWithWuRenJiYaokong)UIPackage.CreateObject("UIZenlalin", "boyWithWuRenJiYaokong");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n77 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
