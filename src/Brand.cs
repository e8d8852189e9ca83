/// <summary>
/// SolviTia has value 1; inserting members before it changes stored numeric values.
/// </summary>
public enum Brand
{
    MASH,  SolviTia
}
