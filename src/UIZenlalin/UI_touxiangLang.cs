/*
 * Builds a clickable component from the package. After stateBangding, each click plays "wolf"
 * through soundController and then calls the parameterless onClicked.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_touxiangLang : GComponent
	{
		public Action onClicked;

		public Action<string, string> onDropOn;

		public GImage m_n95;

		public const string URL = "ui://nttwkbgro3amd114";

		public UI_touxiangLang()
		{
		}

		public void stateBangding()
		{
			base.onClick.Add(delegate()
			{
				soundController.instance.PlayingSound("wolf");
				// onClicked must be assigned before any click, because it is invoked directly.
				this.onClicked();
			});
		}

		public static UI_touxiangLang CreateInstance()
		{
			return (UI_touxiangLang)UIPackage.CreateObject("UIZenlalin", "touxiangLang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_n95 = (base.GetChildAt(0) as GImage);
		}
	}
}
