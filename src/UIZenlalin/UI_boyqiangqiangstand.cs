/*
 * Wraps the boyqiangqiangstand package component, an image plus a highlight transition. A click
 * always plays the "qiangqiang" sound and fires onClicked; drag highlighting and drop reporting
 * through onDropOn are added only when isOnDropOn is still true as stateBangding runs.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_boyqiangqiangstand : GComponent
	{
		public Action onClicked;
		public Action<string, string> onDropOn;

		public GImage m_boyqiangqiangstand;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrvmgcxr";

		public bool isOnDropOn = true;
		public UI_boyqiangqiangstand()
		{
		}
		public void stateBangding()
		{


			this.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("qiangqiang");
				this.onClicked.Invoke();
			});


			// isOnDropOn is read once here, so it has to be set to false before stateBangding to
			// leave the component click-only; changing it afterwards has no effect on the
			// listeners.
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



		public static UI_boyqiangqiangstand CreateInstance()
		{
			return (UI_boyqiangqiangstand)UIPackage.CreateObject("UIZenlalin", "boyqiangqiangstand");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_boyqiangqiangstand = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
