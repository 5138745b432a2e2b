/// <summary>
/// Holds one constant identifier, AllLevels, for in-app purchase code.
/// </summary>
public class InAppPurchases
{
    public const string AllLevels = "all_levels";
    
}
