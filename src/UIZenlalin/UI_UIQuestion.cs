/*
 * Drives a hint panel whose three tip buttons unlock in order. updateQuestionButtons derives a
 * level key from the active scene name, asks DataController for that level's tip state, and
 * enables buttons and swaps labels to match. Init only calls it, so it can be called again to
 * refresh the panel.
 */
using System;
using System.Numerics;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using DG.Tweening;
using Newtonsoft.Json;
using UnityEngine.SceneManagement;
using TileMapSystem;
using ETModel;

namespace UIZenlalin
{
    public class UI_UIQuestion : GComponent
    {
        public GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public GLoader m_n19;
        public GTextField m_n39;
        public UI_Button m_btnClose;
        public UI_Button m_btnTip01;
        public GTextField m_n43;
        public GImage m_n56;
        public UI_Button m_btnTip02;
        public GTextField m_n46;
        public GImage m_n57;
        public UI_Button m_btnTip03;
        public GTextField m_n49;
        public GImage m_n58;
        public GTextField m_lblno;
        public GGroup m_n52;
        public const string URL = "ui://nttwkbgrlebote";

        public void Init()
        {
            updateQuestionButtons();
        }

        public void updateQuestionButtons()
        {
            // Takes the part after the first underscore, so "Level_12" gives "12". A scene name
            // without an underscore throws IndexOutOfRangeException.
            int unlockLevel = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1]);

            // Fetched once and shared by every label that the switch replaces.
            string questionSuccess = DataController.inst.getLocalValue("btntipUnlock");  

            // State n makes the first n+1 buttons touchable and ungrayed and puts questionSuccess
            // into the labels of the first n. For example, state 1 enables buttons 1 and 2 and
            // relabels only button 1.
            switch (unlockLevel)
            {
                case 0:
                    m_btnTip01.touchable = true;
                    m_btnTip01.grayed = false;

                    m_btnTip02.touchable = false;
                    m_btnTip02.grayed = true;

                    m_btnTip03.touchable = false;
                    m_btnTip03.grayed = true;
                    break;
                case 1:
                    m_btnTip01.touchable = true;
                    m_btnTip01.grayed = false;
                    m_n43.text = questionSuccess;

                    m_btnTip02.touchable = true;
                    m_btnTip02.grayed = false;

                    m_btnTip03.touchable = false;
                    m_btnTip03.grayed = true;

                    break;
                case 2:
                    m_btnTip01.touchable = true;
                    m_btnTip01.grayed = false;
                    m_n43.text = questionSuccess;

                    m_btnTip02.touchable = true;
                    m_btnTip02.grayed = false;
                    m_n46.text = questionSuccess;

                    m_btnTip03.touchable = true;
                    m_btnTip03.grayed = false;
                    break;
                // Any other state, such as a negative value or one above 2, leaves every button
                // and label as it is.
                default:

                    break;

            }

        }

        public static UI_UIQuestion CreateInstance()
        {
            return (UI_UIQuestion)UIPackage.CreateObject("UIZenlalin", "UIQuestion");
        }

        /// <summary>
        /// Casts follow the package child order. Each tip button is followed by its label and its
        /// image.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n19 = (GLoader)GetChildAt(2);
            m_n39 = (GTextField)GetChildAt(3);
            m_btnClose = (UI_Button)GetChildAt(4);
            m_btnTip01 = (UI_Button)GetChildAt(5);
            m_n43 = (GTextField)GetChildAt(6);
            m_n56 = (GImage)GetChildAt(7);
            m_btnTip02 = (UI_Button)GetChildAt(8);
            m_n46 = (GTextField)GetChildAt(9);
            m_n57 = (GImage)GetChildAt(10);
            m_btnTip03 = (UI_Button)GetChildAt(11);
            m_n49 = (GTextField)GetChildAt(12);
            m_n58 = (GImage)GetChildAt(13);
            m_lblno = (GTextField)GetChildAt(14);
            m_n52 = (GGroup)GetChildAt(15);
        }

    }
}
