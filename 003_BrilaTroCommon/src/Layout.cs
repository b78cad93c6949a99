namespace BrilaTro.Common;

/// <summary>
/// Values are explicit and jump from 3 to 9; casting 4 to 8 to Layout gives a value with no named
/// member.
/// </summary>
public enum Layout
{
    None = 0,
    Table = 1,
    TableRows = 2,
    TableColumns = 3,
    Page = 9,
    Form = 10,
    Box = 11,
    Area = 12,
    Paragraph = 13,
    Line = 14,
    Word = 15,
    Symbol = 16,
    Field = 17,
    Anchor = 18,
}
