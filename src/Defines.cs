/// <summary>
/// Holds one constant string, ModuleName, naming this module.
/// </summary>
internal struct Defines
{
    public const string ModuleName = "CEIADAPTERIMAINNODE";
}
