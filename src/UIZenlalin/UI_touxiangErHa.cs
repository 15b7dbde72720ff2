/*
 * Builds a clickable component from the package. Once stateBangding registers its click handler,
 * each click plays "dog2" through soundController and then passes this instance to onClicked.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_touxiangErHa : GComponent
	{
		public Action<UI_touxiangErHa> onClicked;

		public Action<string, string> onDropOn;

		public GImage m_n93;

		public const string URL = "ui://nttwkbgro3amd113";

		public UI_touxiangErHa()
		{
		}

		public void stateBangding()
		{
			base.onClick.Add(delegate()
			{
				soundController.instance.PlayingSound("dog2");
				// onClicked is called without a null check, so it must be set before the first
				// click.
				this.onClicked(this);
			});
		}

		public static UI_touxiangErHa CreateInstance()
		{
			return (UI_touxiangErHa)UIPackage.CreateObject("UIZenlalin", "touxiangErHa");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_n93 = (base.GetChildAt(0) as GImage);
		}
	}
}
