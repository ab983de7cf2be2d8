/*
 * Shared database naming values: the table prefix, the schema, the connection-string name, and the
 * column length limits used by the MaxLength attributes.
 */
namespace Zalvotia.Ics.MixingPile;

public static class MixingPileDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string DbSchema { get; set; } = null;

    public const string ConnectionStringName = "MixingPile";

    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 128;
    public const int MaxLength_Text = 2048;
}
