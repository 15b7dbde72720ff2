/*
 * Holds one shared ConstValueManager whose public fields carry a GObject and two strings between
 * callers.
 */
using UnityEngine;
using FairyGUI;

namespace FairyGUI
{
    //常量值，放置在这里的东西代表无序的，并且可以修改
    public class ConstValueManager
    {
        public GObject clickItem2Data;
        public string clickItem2DataTypeString;
        public string clickItem2DataNameString;

        static ConstValueManager _inst;
        ConstValueManager()
        {
        }

        /// <summary>
        /// The instance is created on first read; the private constructor means this getter is the
        /// only way to get one.
        /// </summary>
        public static ConstValueManager inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new ConstValueManager();
                }
                return _inst;
            }
        }


    }

}
