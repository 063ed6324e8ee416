/*
 * Names the user group grid's four columns, GroupName through Email, numbered 0 to 3.
 */
namespace TellaLin.UIDataModel.Grids
{
    public enum UserGroupColumns
    {
        GroupName,
        SaveAsName,
        IsAssistant,
        Email
    }
}
