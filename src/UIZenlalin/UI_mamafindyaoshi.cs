/*
 * Builds this component from the package and caches one image and a transition by index.
 * stateBangding sets mMamaFindYaoshiState to not and registers drag handlers that loop or stop
 * m_selected. It also adds a drop handler that passes the dropped object's name and this
 * component's name to onDropOn. It must run after construction, since the handlers use m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using System;

namespace UIZenlalin
{
	public class UI_mamafindyaoshi : GComponent
	{
		public UI_mamafindyaoshi.MamaFindYaoshiState mMamaFindYaoshiState;
		public Action<string, string> onDropOn;
		public GImage m_n75;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrmsnvyr";

		public UI_mamafindyaoshi()
		{
		}

		public void stateBangding()
		{
			// Each call resets the state and adds another set of listeners. Call it once per
			// instance, or every handler would fire twice.
			this.mMamaFindYaoshiState = UI_mamafindyaoshi.MamaFindYaoshiState.not;
			base.onDragMove.Add((EventContext context) =>
			{
				if (!this.m_selected.playing)
				{
					this.m_selected.Play(-1, 0f, null);
				}
			});
			base.onDragEnd.Add((EventContext context) =>
			{
				if (this.m_selected.playing)
				{
					this.m_selected.Stop();
				}
			});
			base.onDrop.Add((EventContext context) =>
			{
				this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
			});
		}

		public static UI_mamafindyaoshi CreateInstance()
		{
			return (UI_mamafindyaoshi)UIPackage.CreateObject("UIZenlalin", "mamafindyaoshi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_n75 = (base.GetChildAt(0) as GImage);
			this.m_selected = base.GetTransitionAt(0);
		}

		public enum MamaFindYaoshiState
		{
			none,
			found,
			not
		}
	}
}
