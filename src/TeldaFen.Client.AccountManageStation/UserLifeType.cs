namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// The account type chosen in the user view: 永久, 临时 (active between two dates) or 禁用.
    /// </summary>
    public enum UserLifeType
    {
        Permanent,
        Temporarily,
        Disabled
    }
}
