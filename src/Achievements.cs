using System;

/// <summary>
/// One ending of a level, as the achievements data lists it.
/// </summary>
[Serializable]
public class Achievements
{
    /// <summary>
    /// The level's number, '_' and the ending's currentAchievementIndex, e.g. "01_-1".
    /// </summary>
    public string Index { get; set; }
    /// <summary>
    /// "0" for a loss, "1" for a win.
    /// </summary>
    public string Type { get; set; }
    public string TipURL { get; set; }
    public string Content { get; set; }
}
