/*
 * Checks PrintRequestData, a record whose fields are all read back through its properties: ints, a
 * bool, an enum, a string, nested records, and lists of records and enums. The tests cover setting
 * and reading every kind of field, the ToString text, and copying with value equality that stays
 * independent of the original. They also cover a null string, lists that are emptied, and the
 * defaults of a record that was never set.
 */
using Ixvera.IFace.Ceiadapterimainnode;
using Xunit;

public class RecordTests
{
    /// <summary>
    /// Builds a TrayList of TrayNumber records from plain numbers.
    /// </summary>
    private static TrayList Trays(params int[] numbers)
    {
        var trays = new TrayList();
        foreach (var number in numbers)
        {
            trays.Add(new TrayNumber { Number = number });
        }
        return trays;
    }

    [Fact]
    public void PrintRequestDataKeepsEveryKindOfFieldInNativeMemory()
    {
        var original = new PrintRequestData
        {
            RequestId = new RequestId { Id = 42 },
            InputTrays = Trays(3, 5),
            PunchPositions = new PunchPositionList { PunchPositionType.CenterLeft, PunchPositionType.Right },
            MediaPrintMode = "duplex é",
            FirstSheetOfSet = true,
            Jog = JogPosition.Back,
            TabPosition = 7,
        };

        Assert.Equal(42, original.RequestId.Id);
        Assert.Equal(new[] { 3, 5 }, original.InputTrays.ConvertAll(t => t.Number));
        Assert.Equal(new[] { PunchPositionType.CenterLeft, PunchPositionType.Right }, original.PunchPositions);
        Assert.Equal("duplex é", original.MediaPrintMode);
        Assert.True(original.FirstSheetOfSet);
        Assert.Equal(JogPosition.Back, original.Jog);
        Assert.Equal(7, original.TabPosition);

        var text = original.ToString();
        // A nested record appears in ToString with its own type name followed by its fields.
        Assert.Contains("request_id=RequestId; id=42", text);
        Assert.Contains("media_print_mode=duplex é", text);
        Assert.Contains("jog=Back", text);
        Assert.Contains("tab_position=7", text);
        Assert.Contains("first_sheet_of_set=True", text);

        // The copy constructor gives a record equal to the original.
        var copy = new PrintRequestData(original);
        Assert.Equal(original, copy);

        // Replacing a list on the copy makes it unequal and leaves the original's trays at 3 and
        // 5. Putting back equal trays restores equality, so equality compares list contents.
        copy.InputTrays = Trays(3, 6);
        Assert.NotEqual(original, copy);
        Assert.Equal(new[] { 3, 5 }, original.InputTrays.ConvertAll(t => t.Number));
        copy.InputTrays = Trays(3, 5);
        Assert.Equal(original, copy);
        // Replacing a nested record on the copy leaves the original's id at 42.
        copy.RequestId = new RequestId { Id = 43 };
        Assert.NotEqual(original, copy);
        Assert.Equal(42, original.RequestId.Id);
    }

    [Fact]
    public void NullStringCrossesAsZeroHandleAndComesBackNull()
    {
        // A null string reads back as null and makes the record differ from the default one, whose
        // string reads as empty.
        var data = new PrintRequestData { MediaPrintMode = null };
        Assert.Null(data.MediaPrintMode);
        Assert.NotEqual(new PrintRequestData(), data);
    }

    [Fact]
    public void EmptyListCrossesAndComesBackEmpty()
    {
        var data = new PrintRequestData { InputTrays = Trays(1), PunchPositions = new PunchPositionList { PunchPositionType.Left } };
        // Empty lists assigned over filled ones must read back empty.
        data.InputTrays = new TrayList();
        data.PunchPositions = new PunchPositionList();
        Assert.Empty(data.InputTrays);
        Assert.Empty(data.PunchPositions);
    }

    [Fact]
    public void UnsetRecordReadsItsDefaults()
    {
        var data = new PrintRequestData();
        Assert.Equal(0, data.TabPosition);
        Assert.False(data.FirstSheetOfSet);
        Assert.Equal(JogPosition.Front, data.Jog);
        Assert.Equal("", data.MediaPrintMode);
        Assert.Equal(0, data.RequestId.Id);
        // Nested records inside an unset record read defaults too: an empty string and an empty
        // list.
        Assert.Equal("", data.FrontBitmapData.BitmapSource);
        Assert.Empty(data.FrontBitmapData.DistanceToWhite2Volume.C);
        Assert.Empty(data.InputTrays);
        Assert.Empty(data.PunchPositions);
        // Two unset records are equal.
        Assert.Equal(new PrintRequestData(), data);
    }
}
