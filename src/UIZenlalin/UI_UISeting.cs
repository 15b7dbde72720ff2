/*
 * Connects a settings panel's slider to the background music volume and opens a further panel from
 * m_btnYinsi. Init copies the current volume into the slider on a 0 to 100 scale, then registers
 * volumeValueChanged to write slider moves back. It also hides group m_n74 and wires the button to
 * open a root-sized UI_UIYinSi, which is removed and disposed when it is closed.
 */
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using DG.Tweening;
using Newtonsoft.Json;
using ETModel;

namespace UIZenlalin
{
    public class UI_UISeting : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n70;
        public UI_Button m_btnClose;
        public GTextField m_lblclose;
        public GTextField m_yinliang;
        public UI_Slider1 m_sliderYinLiang;
        public GTextField m_lblTitle;
        public UI_Button m_btnExchange;
        public GTextInput m_inputCode;
        public GTextField m_lblok;
        public GTextField m_duihuan;
        public GGroup m_n74;
        public GTextField m_lblno;
        public UI_Button m_btnYinsi;
        public GGroup m_n72;
        public const string URL = "ui://nttwkbgrlebotf";

        public void Init()
        {
            // The slider uses 0 to 100, so a volume of 0.35 appears as 35.
            m_sliderYinLiang.value = soundController.instance.bgmSound.volume * 100;
            m_sliderYinLiang.onChanged.Add(volumeValueChanged);

            // Hidden on every Init. Nothing in this class shows it again.
            m_n74.visible = false;

            // Each click builds a new panel. A second Init would add another handler, so every
            // click would then open two panels.
            m_btnYinsi.onClick.Add(() =>
            {
                UI_UIYinSi m_UI_UIYinSi = UI_UIYinSi.CreateInstance();
                m_UI_UIYinSi.SetSize(GRoot.inst.width, GRoot.inst.height);
                m_UI_UIYinSi.x = (GRoot.inst.width - m_UI_UIYinSi.width) / 2;
                GRoot.inst.AddChild(m_UI_UIYinSi.asCom);
                m_UI_UIYinSi.m_btnClose.onClick.Add(() => 
                {
                    // The panel is taken off the root before being disposed, ending the panel's
                    // use.
                    GRoot.inst.RemoveChild(m_UI_UIYinSi);
                    m_UI_UIYinSi.Dispose();
                });
                
            });

        }

        /// <summary>
        /// Maps the slider back to a 0 to 1 volume, assuming the 0 to 100 scale set by Init. For
        /// example, 80 becomes 0.8.
        /// </summary>
        private void volumeValueChanged(EventContext context)
        {
            Log.Info(m_sliderYinLiang.value.ToString());
            soundController.instance.bgmSound.volume = (float)m_sliderYinLiang.value/100;
        }

        public static UI_UISeting CreateInstance()
        {
            return (UI_UISeting)UIPackage.CreateObject("UIZenlalin", "UISeting");
        }

        /// <summary>
        /// Indexes follow the package layout. The slider is child 6 and group m_n74 is child 12.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n70 = (GLoader)GetChildAt(2);
            m_btnClose = (UI_Button)GetChildAt(3);
            m_lblclose = (GTextField)GetChildAt(4);
            m_yinliang = (GTextField)GetChildAt(5);
            m_sliderYinLiang = (UI_Slider1)GetChildAt(6);
            m_lblTitle = (GTextField)GetChildAt(7);
            m_btnExchange = (UI_Button)GetChildAt(8);
            m_inputCode = (GTextInput)GetChildAt(9);
            m_lblok = (GTextField)GetChildAt(10);
            m_duihuan = (GTextField)GetChildAt(11);
            m_n74 = (GGroup)GetChildAt(12);
            m_lblno = (GTextField)GetChildAt(13);
            m_btnYinsi = (UI_Button)GetChildAt(14);
            m_n72 = (GGroup)GetChildAt(15);
        }

    }
}
