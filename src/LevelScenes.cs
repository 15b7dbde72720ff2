using System;

/// <summary>
/// One level in play order: its number as shown (e.g. "01") and its scene.
/// </summary>
[Serializable]
public class LevelScenes
{
    public string Index { get; set; }
    public string Scene { get; set; }
}
