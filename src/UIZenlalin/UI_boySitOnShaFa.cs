/*
 * Wraps the boySitOnShaFa package component, which has one image and a highlight transition and no
 * click behaviour. stateBangding plays the highlight while the component is dragged, stops it when
 * the drag ends, and on a drop passes the dropped object's name and this component's name to
 * onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_boySitOnShaFa : GComponent
	{
		public Action<string, string> onDropOn;

		public GImage m_n62;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrxbyy102";

		public UI_boySitOnShaFa()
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

		public static UI_boySitOnShaFa CreateInstance()
		{
			return (UI_boySitOnShaFa)UIPackage.CreateObject("UIZenlalin", "boySitOnShaFa");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n62 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
