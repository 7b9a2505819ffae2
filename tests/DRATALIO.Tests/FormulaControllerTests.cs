/*
 * Checks the byte-decoding helpers that the pages use. Bytes become hex, and the hex gets a space
 * after every two digits. Two digits become an eight-character bit string, and bit strings become
 * numbers, flags, half-hour times and mode enums. The tests follow that chain in order, including
 * how a null array passes through it to each reader's default.
 */
using DRATALIO.Helpers;
using Xunit;

namespace DRATALIO.Tests;

/// <summary>
/// The rules by which the pages read a unit's bytes.
/// </summary>
public class FormulaControllerTests
{
    [Fact]
    public void SpacedHexGivesByteKAtThreeKAndBitsMostSignificantFirst()
    {
        // Byte k holds k*13, at most 247, so every position differs. Byte 9 is then replaced by
        // 0xA5, so its bits are not symmetric.
        byte[] value = Enumerable.Range(0, 20).Select(k => (byte)(k * 13)).ToArray();
        value[9] = 0xA5;

        string spaced = FormulaController.AddSpaces(FormulaController.ByteArrayToHex(value));

        for (int k = 0; k < 20; k++)
            Assert.Equal(value[k], (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(spaced.Substring(3 * k, 2))));
        Assert.Equal("0D", spaced.Substring(3, 2));
        // Offset 27 = 3*9 picks the 0xA5 byte, whose bits read 10100101 with the most significant
        // bit first. So index 0 of the bit string is the top bit (1) and index 1 is the next bit
        // (0).
        string bits = FormulaController.HexToBinary(spaced.Substring(27, 2));
        Assert.Equal("10100101", bits);
        Assert.True(FormulaController.Get_Bool_From_Bin_0isFalse(bits.Substring(0, 1)));
        Assert.False(FormulaController.Get_Bool_From_Bin_0isFalse(bits.Substring(1, 1)));
    }

    [Fact]
    public void NullPassesThroughTheChain()
    {
        string spaced = FormulaController.AddSpaces(FormulaController.ByteArrayToHex(null));
        string bits = FormulaController.HexToBinary(spaced?.Substring(27, 2));

        // The chain yields null bits, and each reader maps null to its default: 0, false and OFF.
        Assert.Null(bits);
        Assert.Equal(0, FormulaController.BinaryToInt(bits));
        Assert.False(FormulaController.Get_Bool_From_Bin_0isFalse(bits?.Substring(4, 1)));
        Assert.Equal(ModesFct.OFF, FormulaController.Get_7_Fct_Modes(bits));
    }

    [Fact]
    public void MultiBitFlagIsFalseOnlyWhenAllZero()
    {
        // A longer string counts as true if any of its digits is 1, not only the first digit.
        Assert.False(FormulaController.Get_Bool_From_Bin_0isFalse("00000000"));
        Assert.True(FormulaController.Get_Bool_From_Bin_0isFalse("00000010"));
    }

    [Fact]
    public void HalfHourSlotsBothWays()
    {
        // 11101 is 29 half-hour slots, and 29 / 2 = 14.5, shown as 14:30. Slot 47 is the last one,
        // 23:30.
        Assert.Equal(14.5, FormulaController.BinaryToHalfHours("11101"));
        Assert.Equal("14:30", FormulaController.BinaryToTime("11101"));
        Assert.Equal("00:00", FormulaController.IntTimeToStringTime(0));
        Assert.Equal("23:30", FormulaController.IntTimeToStringTime(47));
        // The reverse is hours*2, plus one for :30, so 14:30 gives 29. The minutes are first
        // snapped to a slot: 10 gives the hour's slot, 28, and 59 gives 30.
        Assert.Equal(29, FormulaController.TimeToDecimal("14:30"));
        Assert.Equal(28, FormulaController.TimeToDecimal("14:" + FormulaController.RoundToHalfHour("10")));
        Assert.Equal("30", FormulaController.RoundToHalfHour("59"));
    }

    [Fact]
    public void ModeMappings()
    {
        // The two-bit codes 00 to 11 map in order to four pH modes, four cell types and the cell
        // sizes 60, 100, 120 and 160.
        Assert.Equal(new[] { ModespH.OFF, ModespH.ON, ModespH.pH_minus, ModespH.pH_plus },
            new[] { "00", "01", "10", "11" }.Select(FormulaController.Get_4_pH_Modes));
        Assert.Equal(new[] { ModesXlc.NoCell, ModesXlc.ZLC, ModesXlc.TCELL, ModesXlc.XCELL },
            new[] { "00", "01", "10", "11" }.Select(FormulaController.Get_4_XLC_Modes));
        Assert.Equal(new[] { 60, 100, 120, 160 },
            new[] { "00", "01", "10", "11" }.Select(FormulaController.Get_4_Cel_Modes));
        // Three bits give eight codes, and 111 maps back to OFF, as 000 does.
        Assert.Equal(new[] { ModesFct.OFF, ModesFct.MAN, ModesFct.PROG, ModesFct.AUTO, ModesFct.CHOC, ModesFct.REG, ModesFct.ON, ModesFct.OFF },
            new[] { "000", "001", "010", "011", "100", "101", "110", "111" }.Select(FormulaController.Get_7_Fct_Modes));
        // Polarity reads 0 as Plus, 1 as Minus and null as Pause.
        Assert.Equal(new[] { Polar.Plus, Polar.Minus, Polar.Pause },
            new[] { "0", "1", null }.Select(FormulaController.Get_Polar_From_Bin_0isPlus));
    }
}
