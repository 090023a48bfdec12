/*
 * Serializable holder for two public string fields: File and FileName.
 */
using System;

[Serializable]
public class GameConfigurationModel
{
    public string File;
    public string FileName;
}
