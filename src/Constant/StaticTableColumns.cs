/*
 * Lists the fixed columns that the contact table shows, built from the display-column DTO defined
 * below.
 */
namespace Shared.Constant;

public class StaticTableColumns
{
    /// <summary>
    /// The Ids are negative (-2 to -4) and Key is left unset. Every column is sortable through the
    /// DTO constructor, and only Created At is excluded from filtering.
    /// </summary>
    public static List<TableDisplayFieldsColumnDto> ContactTableStaticColumns = new List<TableDisplayFieldsColumnDto>
    {
        new TableDisplayFieldsColumnDto{  Id = -2, Label = "Email", FilterBy = true, IsDefault = true },
        new TableDisplayFieldsColumnDto{  Id = -3, Label = "Phone", FilterBy = true, IsDefault = true },
        new TableDisplayFieldsColumnDto{  Id = -4, Label = "Created At", FilterBy = false, IsDefault = true },
    };
}

public class TableDisplayFieldsColumnDto
{
    public TableDisplayFieldsColumnDto()
    {
        // Each column is sortable unless a caller sets this to false.
        Sortable = true;
    }

    public long Id { get; set; }
    public string Label { get; set; }

    public string Key { get; set; }

    public bool Sortable { get; set; }

    public bool FilterBy { get; set; }

    public bool IsDefault { get; set; }
}
