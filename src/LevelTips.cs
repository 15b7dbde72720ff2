/*
 * Holds one level string paired with one tip string, both settable.
 */
using FairyGUI;
using Newtonsoft.Json;
using System;
[Serializable]
public class LevelTips
{
    public string level { get; set; }
    public string tip { get; set; }
}
