/*
 * Binds the UIAbout component, storing its eleven children, indexes 0 through 10, as typed fields
 * in display order. These include the daynotice text field, a movie clip, the btnNo button and a
 * group.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_UIAbout : GComponent
	{
		public UI_UIBackBlue m_n44;
		public UI_xianzhi m_xianzhi;
		public GGraph m_n46;
		public GGraph m_n47;
		public GTextField m_daynotice;
		public GImage m_n50;
		public GImage m_n51;
		public GTextField m_n49;
		public GMovieClip m_n53;
		public UI_Button m_btnNo;
		public GGroup m_n60;
		public const string URL = "ui://nttwkbgrqrdkd14t";

		public static UI_UIAbout CreateInstance()
		{
			return (UI_UIAbout)UIPackage.CreateObject("UIZenlalin", "UIAbout");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n44 = (UI_UIBackBlue)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n46 = (GGraph)GetChildAt(2);
			m_n47 = (GGraph)GetChildAt(3);
			m_daynotice = (GTextField)GetChildAt(4);
			m_n50 = (GImage)GetChildAt(5);
			m_n51 = (GImage)GetChildAt(6);
			m_n49 = (GTextField)GetChildAt(7);
			m_n53 = (GMovieClip)GetChildAt(8);
			// The button at index 9 must be a UI_Button, so that class must be registered for its
			// resource as well.
			m_btnNo = (UI_Button)GetChildAt(9);
			// The group counts as a child and takes its own index, so adding or removing any
			// earlier child shifts it.
			m_n60 = (GGroup)GetChildAt(10);
		}
	}
}
