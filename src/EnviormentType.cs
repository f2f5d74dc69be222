/// <summary>
/// Where the game runs: inside the editor or on a device.
/// </summary>
public enum EnviormentType
{
    Editor,
    Device
}
