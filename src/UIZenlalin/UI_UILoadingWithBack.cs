/*
 * Shows a loading screen whose tip label cycles through fixed lines in random order. Init is async
 * void, so it returns to its caller at the first await while the cycle continues in the
 * background. Each line is shown once, half a second apart, and the last one stays on screen. The
 * cycle stops early if m_lblTips is null.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Linq;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using DG.Tweening;
using System.Threading.Tasks;
using ETModel;

namespace UIZenlalin
{
    public class UI_UILoadingWithBack : GComponent
    {
        public UI_UIBackBlue m_n53;
        public UI_xianzhi m_xianzhi;
        public GGraph m_n55;
        public GGraph m_n56;
        public GTextField m_n39;
        public GMovieClip m_n52;
        public GTextField m_lblTips;
        public GGroup m_n57;
        public const string URL = "ui://nttwkbgrbigvtr";

        /// <summary>
        /// The seed comes from a new GUID's hash code, so the order differs from call to call. Each
        /// line shown is removed, so with 17 lines there are at most 17 steps.
        /// </summary>
        public async void Init()
        {
            string uuid = System.Guid.NewGuid().ToString();
            System.Random random = new System.Random(uuid.GetHashCode());

            List<string> strings = new List<string>();
            strings.Add("姐姐很喜欢和妈妈说悄悄话");
            strings.Add("遛狗要牵绳子");
            strings.Add("广告是开发者唯一的收入,玩家不看广告我们就倒闭了");
            strings.Add("如果游戏不好玩,策划就要被炒鱿鱼了");
            strings.Add("查看提示可以获得文字线索,也可获得详细视频秘籍");
            strings.Add("点击广告可以帮助开发者做出更好的游戏");
            strings.Add("观看成就提示可以获得奖励");
            strings.Add("关卡通关会有惊喜");
            strings.Add("《天天躲猫猫3》上线啦,欢迎继续体验");
            strings.Add("如果开心,记得给一个五星好评");
            strings.Add("一哈顶三虎，三哈沉航母");
            strings.Add("五哈斗上帝，十哈创世纪");
            strings.Add("百哈毁灭银河系，千哈灭霸都不敌");
            strings.Add("社会我哈哥，狗怂话还多，吵架没输过");
            strings.Add("打架没赢过，指令听不懂，拆家不用说");
            strings.Add("问君能有几多愁，恰似一头二哈啃沙发");
            strings.Add("快来体验养二哈的艰辛故事吧~");

            // i starts at the number of lines and drops by one each step, in step with
            // strings.Count. Both conditions therefore end the loop after the last line.
            int i = strings.Count;
            while (i >= 1 && strings.Count >= 1)
            {
                i--;
                // Next(n) returns 0 to n-1, so the index is always valid for the shrinking list.
                int index = random.Next(strings.Count); // 生成一个随机数
                if(m_lblTips != null)
                {
                    m_lblTips.text = strings[index]; // 使用随机数
                    strings.RemoveAt(index);
                    await Task.Delay(500);
                }
                else
                {
                    // Leaving here ends the cycle. Nothing else cancels the pending delays.
                    break;
                }
            }
        }

        public static UI_UILoadingWithBack CreateInstance()
        {
            return (UI_UILoadingWithBack)UIPackage.CreateObject("UIZenlalin", "UILoadingWithBack");
        }

        /// <summary>
        /// Child indexes follow the package layout. m_lblTips sits at index 6.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n53 = (UI_UIBackBlue)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n55 = (GGraph)GetChildAt(2);
            m_n56 = (GGraph)GetChildAt(3);
            m_n39 = (GTextField)GetChildAt(4);
            m_n52 = (GMovieClip)GetChildAt(5);
            m_lblTips = (GTextField)GetChildAt(6);
            m_n57 = (GGroup)GetChildAt(7);
        }
    }
}
