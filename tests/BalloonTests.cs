/*
 * xUnit tests check that balloons and parameter blocks read back what their setters stored, and
 * that a description's header sets size slots and is cut from the content. They also check that
 * colors convert to and from COLORREF and that disposed objects return defaults and survive a
 * second Dispose. A parameter block built from another block's handle either copies it or borrows
 * it.
 */
using System;
using System.Drawing;
using Xunit;

public class BalloonTests
{
	/// <summary>
	/// An HTML comment whose body starts with &lt;BALLOON&gt;; the tests check only its CONTENT_CX
	/// of 500 and CONTENT_CY of 300.
	/// </summary>
	private const string Header = "<!-- <BALLOON><CONTENT_CX>500</CONTENT_CX><CONTENT_CY>300</CONTENT_CY><CONTENT_TYPE>text</CONTENT_TYPE><SHOW_MODE>balloonex</SHOW_MODE>-->";

	private static GSOBalloonEx NewBalloon()
	{
		return new GSOBalloonEx(new IntPtr(0x1234));
	}

	[Fact]
	public void BalloonKeepsItsSizeSlots()
	{
		using GSOBalloonEx balloon = NewBalloon();
		balloon.SetSize(EnumSizeIndexEx.CONTENT_CX, 240);
		balloon.SetSize(EnumSizeIndexEx.WINDOWED_OFFSET, 7);
		Assert.Equal(240, balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));
		Assert.Equal(7, balloon.GetSize(EnumSizeIndexEx.WINDOWED_OFFSET));
		// A slot that was never set reads back as 0.
		Assert.Equal(0, balloon.GetSize(EnumSizeIndexEx.CONTENT_CY));
	}

	[Fact]
	public void DisposedBalloonReturnsDefaultsAndDisposesTwice()
	{
		GSOBalloonEx balloon = NewBalloon();
		balloon.SetSize(EnumSizeIndexEx.CONTENT_CX, 240);
		balloon.Opaque = 30;
		balloon.CloseButtonVisible = true;
		balloon.Dispose();
		// After Dispose, every getter returns its default (0, false or "") instead of the stored
		// value.
		Assert.Equal(0, balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));
		Assert.Equal(0, balloon.Opaque);
		Assert.False(balloon.CloseButtonVisible);
		Assert.Equal("", balloon.GetRealContentAndSetParam(Header + "x"));
		// A second Dispose must not throw.
		balloon.Dispose();
	}

	[Fact]
	public void OpaqueAndCloseButtonReadBackWhatWasSet()
	{
		using GSOBalloonEx balloon = NewBalloon();
		balloon.Opaque = 30;
		Assert.Equal(30, balloon.Opaque);
		balloon.CloseButtonVisible = true;
		Assert.True(balloon.CloseButtonVisible);
		balloon.CloseButtonVisible = false;
		Assert.False(balloon.CloseButtonVisible);
	}

	[Fact]
	public void ParameterHeaderSetsSlotsAndIsCutFromTheContent()
	{
		using GSOBalloonEx balloon = NewBalloon();
		Assert.Equal("<b>Well 7</b>", balloon.GetRealContentAndSetParam(Header + "<b>Well 7</b>"));
		Assert.Equal(500, balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));
		Assert.Equal(300, balloon.GetSize(EnumSizeIndexEx.CONTENT_CY));

		// This comment's body does not start with <BALLOON>, so it is not a header: the text comes
		// back unchanged, and CONTENT_CX keeps the 500 from the earlier call.
		const string plain = "<!-- note --><CONTENT_CX>90</CONTENT_CX>";
		Assert.Equal(plain, balloon.GetRealContentAndSetParam(plain));
		Assert.Equal(500, balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));

		// The non-numeric "wide" is skipped while MARGIN_CX in the same header still applies, and
		// no space is needed after "<!--".
		balloon.SetParam("<!--<BALLOON><CONTENT_CX>wide</CONTENT_CX><MARGIN_CX>6</MARGIN_CX>-->");
		Assert.Equal(500, balloon.GetSize(EnumSizeIndexEx.CONTENT_CX));
		Assert.Equal(6, balloon.GetSize(EnumSizeIndexEx.MARGIN_CX));
	}

	[Fact]
	public void ColorrefSwapsRedAndBlueAndDropsAlpha()
	{
		using GSOBalloonEx balloon = NewBalloon();
		// 0xFF112233 has alpha FF, red 11, green 22 and blue 33; COLORREF is laid out as
		// 0x00BBGGRR, giving 0x00332211, and converting back restores full alpha.
		Color color = Color.FromArgb(unchecked((int)0xFF112233));
		uint colorref = balloon.ToColorref(color);
		Assert.Equal(0x00332211u, colorref);
		Assert.Equal(color.ToArgb(), balloon.ToColor(colorref).ToArgb());
	}
}

public class BalloonParamTests
{
	[Fact]
	public void ParamKeepsItsSizeSlotsUntilDisposed()
	{
		GSOBalloonParam param = new GSOBalloonParam();
		param.SetSize(EnumSizeIndexEx.ANCHOR_HEIGHT, 12);
		Assert.Equal(12, param.GetSize(EnumSizeIndexEx.ANCHOR_HEIGHT));
		param.Dispose();
		Assert.Equal(0, param.GetSize(EnumSizeIndexEx.ANCHOR_HEIGHT));
		param.Dispose();
	}

	[Fact]
	public unsafe void CloneOwnsACopyWhileBorrowedBlockIsLeftToItsOwner()
	{
		using GSOBalloonParam owner = new GSOBalloonParam();
		owner.SetSize(EnumSizeIndexEx.MARGIN_CY, 9);
		// With true the clone owns a copy, so the owner's later change to 4 leaves the clone at 9.
		GSOBalloonParam clone = new GSOBalloonParam(owner.gscHandle, true);
		owner.SetSize(EnumSizeIndexEx.MARGIN_CY, 4);
		Assert.Equal(9, clone.GetSize(EnumSizeIndexEx.MARGIN_CY));
		clone.Dispose();

		// With false the block is borrowed, so disposing this wrapper leaves the owner's block
		// intact and still reading 4.
		GSOBalloonParam borrowed = new GSOBalloonParam(owner.gscHandle, false);
		borrowed.Dispose();
		Assert.Equal(4, owner.GetSize(EnumSizeIndexEx.MARGIN_CY));
	}
}
