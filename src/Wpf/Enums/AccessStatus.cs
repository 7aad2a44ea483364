/*
 * None is the enum's zero value, so an unassigned field reads as None.
 */
namespace Plugin.EvbeNor.App.Wpf.Enums
{
    public enum AccessStatus
    {
        None,
        Success,
        Fail
    }
}
