// Stand-in for the VLC player wrapper (libvlc): a renderer, so it shows nothing and each loaded file plays to its end at once.

/// <summary>
/// Keeps the plug-in path, render window and file that the callers hand in. Nothing is drawn:
/// playback ends at once, so IsPlaying stays false and loops that wait for the end go on.
/// </summary>
public class VlcPlayerBase
{
    private readonly string pluginPath;
    private int renderWindow;
    private string filePath;

    public VlcPlayerBase(string pluginPath)
    {
        this.pluginPath = pluginPath;
    }

    public bool IsPlaying { get; private set; }

    public void SetRenderWindow(int wndHandle)
    {
        renderWindow = wndHandle;
    }

    public void LoadFile(string filePath)
    {
        this.filePath = filePath;
    }

    public void Play()
    {
        IsPlaying = false;
    }

    public void RePlay()
    {
        Play();
    }

    public void Stop()
    {
        IsPlaying = false;
    }
}
