/*
 * Composes three child components, an upper part, a chatou and a lower part, and turns clicks on
 * each into page changes on that child's controller c1, each with its own sound. The upper part
 * cycles through pages 0 to 3 and, when isUpContainThings is set, reports through
 * onOpenbingxiangUp; the lower part toggles between pages 0 and 1 and reports through
 * onOpenbingxiang. Drag highlight and drop reporting (dropped object's name, then the lower part's
 * name) are wired on the lower part only, and only when isOnDropOn is true at the time
 * stateBangding runs.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System;

namespace UIZenlalin
{
	public class UI_bingxiang : GComponent
	{
		public Action<bool> onOpenbingxiang;
		public Action<string, string> onDropOnBingXiang;
		public Action<bool> onOpenbingxiangUp;
		public bool isUpContainThings;

		public bool isOnDropOn = true;

		public UI_bingxiangup m_bingxiangup;
		public UI_chatou m_chatou;
		public UI_bingxiangdown m_bingxiangdown;
		public const string URL = "ui://nttwkbgriy6tu6";

		public UI_bingxiang()
		{
		}
		public void stateBangding()
		{
			m_bingxiangup.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("door2");
				// The upper part's pages run 0, 1, 2, 3 and back to 0: from 3 it wraps to 0 and
				// reports true; otherwise it steps forward and reports false only on reaching 3,
				// so a click on page 2 reports false and a click on page 0 reports true.
				if (m_bingxiangup.m_c1.selectedIndex == 3)
				{
					m_bingxiangup.m_c1.selectedIndex = 0;
					if (isUpContainThings)
					{
						this.onOpenbingxiangUp.Invoke(true);
					}
				}
				else
				{
					m_bingxiangup.m_c1.selectedIndex += 1;

					if (m_bingxiangup.m_c1.selectedIndex == 3)
					{
						if (isUpContainThings)
						{
							this.onOpenbingxiangUp.Invoke(false);
						}
					}
					else
					{
						if (isUpContainThings)
						{
							this.onOpenbingxiangUp.Invoke(true);
						}
					}
				}
			});

			m_bingxiangdown.onClick.Add(() =>
			{
                soundController.instance.PlayingSound("door2");
                if (m_bingxiangdown.m_c1.selectedIndex == 1)
				{
					m_bingxiangdown.m_c1.selectedIndex = 0;
				}
				else
				{
					m_bingxiangdown.m_c1.selectedIndex += 1;
				}

				// Reports true when the lower part lands on page 0 and false when it lands on page
				// 1.
				if (m_bingxiangdown.m_c1.selectedIndex == 0)
				{
					this.onOpenbingxiang.Invoke(true);
				}
				else
				{
					this.onOpenbingxiang.Invoke(false);
				}

			});

			m_chatou.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("x");
				if (m_chatou.m_c1.selectedIndex == 1)
				{
					m_chatou.m_c1.selectedIndex = 0;
				}
				else
				{
					m_chatou.m_c1.selectedIndex += 1;
				}
			});

			if (!isOnDropOn)
				return;

			m_bingxiangdown.onDragMove.Add((context) =>
			{
				if (!m_bingxiangdown.m_selected.playing)
				{
					m_bingxiangdown.m_selected.Play();
				}
			});

			m_bingxiangdown.onDragEnd.Add((context) =>
			{
				if (m_bingxiangdown.m_selected.playing)
				{
					m_bingxiangdown.m_selected.Stop();
				}
			});

			m_bingxiangdown.onDrop.Add((context) =>
			{
				this.onDropOnBingXiang.Invoke(((GObject)context.data).name, ((GObject)context.sender).name);
			});


		}

		public static UI_bingxiang CreateInstance()
		{
			return (UI_bingxiang)UIPackage.CreateObject("UIZenlalin", "bingxiang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_bingxiangup = (UI_bingxiangup)GetChildAt(0);
			m_chatou = (UI_chatou)GetChildAt(1);
			m_bingxiangdown = (UI_bingxiangdown)GetChildAt(2);
		}
	}
}
