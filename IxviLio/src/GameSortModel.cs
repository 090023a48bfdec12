/*
 * Serializable record of a game's ID, name, type, total steps, start time, and collection count
 * and time, exposed as auto-properties.
 */
using Newtonsoft.Json;
using System;

[Serializable]
public class GameSortModel
{
    public string ID { get; set; }
    public string Name { get; set; }
    public int Type { get; set; }
    public int TotalSteps { get; set; }
    public DateTime GameStartTime { get; set; }
    public int CollectionCount { get; set; }
    public DateTime CollectionTime { get; set; }

}
