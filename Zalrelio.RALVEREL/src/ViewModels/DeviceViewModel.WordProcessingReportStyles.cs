/*
 * Builds the style part for the word-processing report: document-wide run and paragraph defaults,
 * a default paragraph style, three heading levels, header and footer styles with page-relative tab
 * stops, a default table style, and a banded table style. Each style is self-contained, so it can
 * be edited without touching the others. Inheritance is expressed only through BasedOn ids, so
 * "Normal" and "TableNormal" must stay in the returned set for the styles based on them to
 * resolve.
 */
using System;
using System.Globalization;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Zalrelio.RALVEREL.ViewModels
{
	public sealed partial class DeviceViewModel : ClosableViewModel
	{
		private partial class WordProcessingReportFormatter : TextReportFormatter<Body, Table>
		{
			/// <summary>
			/// Returns a new Styles element on each call, with no shared state. Paragraph and table
			/// ids are plain strings, so a renamed StyleId must also be renamed in every BasedOn or
			/// NextParagraphStyle that points to it.
			/// </summary>
			private Styles CreateStyles()
			{
				// FontSize is measured in half-points, so multiplying by 1.5 turns a size in
				// 1/96-inch units into half-points. For example, 12 becomes "18", which is 9pt.
				// Spacing is in twentieths of a point, so 10 means 0.5pt above and below each
				// paragraph. ASCII and high-ANSI characters get different fonts.
				var docDefaults = new DocDefaults(
					new RunPropertiesDefault(
						new RunProperties(
							new RunFonts
							{
								Ascii = "Segoe UI",
								HighAnsi = "Segoe UI Symbol"
							},
							new FontSize { Val = (DefaultFontSize * 1.5).ToString("F0") },
							new Languages { Val = CultureInfo.CurrentUICulture.Name })),
					new ParagraphPropertiesDefault(
						new ParagraphProperties(
							new SpacingBetweenLines { Before = "10", After = "10" })));
				// Has no properties of its own, so it renders with the document defaults. Default
				// = true makes it apply to paragraphs without an explicit style.
				var defaultStyle = new Style
				{
					Type = StyleValues.Paragraph,
					StyleId = "Normal",
					StyleName = new StyleName { Val = "Normal" },
					PrimaryStyle = new PrimaryStyle(),
					Default = true
				};
				// Spacing of 240/60 twentieths of a point is 12pt before and 3pt after. Size 28
				// half-points is 14pt. OutlineLevel is zero-based, so 0 is the top outline level.
				// KeepNext keeps the heading on the same page as the following paragraph.
				var heading1Style = new Style(
					new StyleParagraphProperties(
						new KeepNext(),
						new SpacingBetweenLines { Before = "240", After = "60" },
						new OutlineLevel { Val = 0 }),
					new StyleRunProperties(
						new FontSize { Val = "28" },
						new Bold()))
				{
					Type = StyleValues.Paragraph,
					StyleId = "Heading1",
					StyleName = new StyleName { Val = "Heading 1" },
					BasedOn = new BasedOn { Val = "Normal" },
					NextParagraphStyle = new NextParagraphStyle { Val = "Normal" },
					UIPriority = new UIPriority { Val = 9 },
					PrimaryStyle = new PrimaryStyle()
				};
				// Differs from Heading1 only in outline level 1, size 24 (12pt) and added italics.
				var heading2Style = new Style(
					new StyleParagraphProperties(
						new KeepNext(),
						new SpacingBetweenLines { Before = "240", After = "60" },
						new OutlineLevel { Val = 1 }),
					new StyleRunProperties(
						new FontSize { Val = "24" },
						new Bold(),
						new Italic()))
				{
					Type = StyleValues.Paragraph,
					StyleId = "Heading2",
					StyleName = new StyleName { Val = "Heading 2" },
					BasedOn = new BasedOn { Val = "Normal" },
					NextParagraphStyle = new NextParagraphStyle { Val = "Normal" },
					UIPriority = new UIPriority { Val = 9 },
					PrimaryStyle = new PrimaryStyle(),
					UnhideWhenUsed = new UnhideWhenUsed()
				};
				// Outline level 2 at 22 half-points (11pt), bold but not italic.
				var heading3Style = new Style(
					new StyleParagraphProperties(
						new KeepNext(),
						new SpacingBetweenLines { Before = "240", After = "60" },
						new OutlineLevel { Val = 2 }),
					new StyleRunProperties(
						new FontSize { Val = "22" },
						new Bold()))
				{
					Type = StyleValues.Paragraph,
					StyleId = "Heading3",
					StyleName = new StyleName { Val = "Heading 3" },
					BasedOn = new BasedOn { Val = "Normal" },
					NextParagraphStyle = new NextParagraphStyle { Val = "Normal" },
					UIPriority = new UIPriority { Val = 9 },
					PrimaryStyle = new PrimaryStyle(),
					UnhideWhenUsed = new UnhideWhenUsed()
				};
				// The zero spacing overrides the 10-twip default inherited from Normal. Tab
				// positions are in twips, and 15 twips equal 1/96 inch, so the usable width is
				// converted by multiplying by 15. For example, (816 − 96 − 96) × 15 = 9360 gives a
				// right stop at 9360 and a center stop at 4680. The Int32 cast drops any fraction.
				var headerStyle = new Style(
					new StyleParagraphProperties(
						new SpacingBetweenLines { Before = "0", After = "0" },
						new Tabs(
							new TabStop { Val = TabStopValues.Center, Position = (Int32)((PageSize.Width - PageMargin.Left - PageMargin.Right) * 15 / 2) },
							new TabStop { Val = TabStopValues.Right, Position = (Int32)((PageSize.Width - PageMargin.Left - PageMargin.Right) * 15) })))
				{
					Type = StyleValues.Paragraph,
					StyleId = "Header",
					StyleName = new StyleName { Val = "Header" },
					BasedOn = new BasedOn { Val = "Normal" },
					UIPriority = new UIPriority { Val = 99 },
					UnhideWhenUsed = new UnhideWhenUsed()
				};
				// Same spacing and tab stops as the header style, so a change to one usually
				// belongs in both.
				var footerStyle = new Style(
					new StyleParagraphProperties(
						new SpacingBetweenLines { Before = "0", After = "0" },
						new Tabs(
							new TabStop { Val = TabStopValues.Center, Position = (Int32)((PageSize.Width - PageMargin.Left - PageMargin.Right) * 15 / 2) },
							new TabStop { Val = TabStopValues.Right, Position = (Int32)((PageSize.Width - PageMargin.Left - PageMargin.Right) * 15) })))
				{
					Type = StyleValues.Paragraph,
					StyleId = "Footer",
					StyleName = new StyleName { Val = "Footer" },
					BasedOn = new BasedOn { Val = "Normal" },
					UIPriority = new UIPriority { Val = 99 },
					UnhideWhenUsed = new UnhideWhenUsed()
				};
				// Empty table base with Default = true, so it applies to tables that name no
				// style. PlainTable4 inherits from it.
				var defaultTableStyle = new Style
				{
					Type = StyleValues.Table,
					StyleId = "TableNormal",
					StyleName = new StyleName { Val = "Normal Table" },
					UIPriority = new UIPriority { Val = 99 },
					UnhideWhenUsed = new UnhideWhenUsed(),
					SemiHidden = new SemiHidden(),
					Default = true
				};
				// Conditional overrides left-align the first and last columns, center the first
				// row, and shade every second horizontal band light grey. Other cells keep the
				// right alignment set below.
				var plainTable4Style = new Style(
					new TableStyleProperties
					{
						Type = TableStyleOverrideValues.FirstColumn,
						StyleParagraphProperties = new StyleParagraphProperties
						{
							Justification = new Justification { Val = JustificationValues.Left }
						}
					},
					new TableStyleProperties
					{
						Type = TableStyleOverrideValues.LastColumn,
						StyleParagraphProperties = new StyleParagraphProperties
						{
							Justification = new Justification { Val = JustificationValues.Left }
						}
					},
					new TableStyleProperties
					{
						Type = TableStyleOverrideValues.FirstRow,
						StyleParagraphProperties = new StyleParagraphProperties
						{
							Justification = new Justification { Val = JustificationValues.Center }
						}
					},
					new TableStyleProperties
					{
						Type = TableStyleOverrideValues.Band2Horizontal,
						TableStyleConditionalFormattingTableCellProperties = new TableStyleConditionalFormattingTableCellProperties
						{
							Shading = new Shading { Val = ShadingPatternValues.Clear, Fill = "F5F5F5" }
						}
					})
				{
					// A band size of 1 makes the shading alternate on every row. Cell margins are
					// 0 at top and bottom and 28 twips (about 1.4pt) at left and right.
					Type = StyleValues.Table,
					StyleId = "PlainTable4",
					StyleName = new StyleName { Val = "Plain Table 4" },
					BasedOn = new BasedOn { Val = "TableNormal" },
					UIPriority = new UIPriority { Val = 44 },
					StyleParagraphProperties = new StyleParagraphProperties
					{
						Justification = new Justification { Val = JustificationValues.Right }
					},
					StyleTableProperties = new StyleTableProperties
					{
						TableStyleRowBandSize = new TableStyleRowBandSize { Val = 1 },
						TableStyleColumnBandSize = new TableStyleColumnBandSize { Val = 1 },
						TableCellMarginDefault = new TableCellMarginDefault
						{
							TopMargin = new TopMargin { Width = "0", Type = TableWidthUnitValues.Dxa },
							TableCellLeftMargin = new TableCellLeftMargin { Width = 28, Type = TableWidthValues.Dxa },
							BottomMargin = new BottomMargin { Width = "0", Type = TableWidthUnitValues.Dxa },
							TableCellRightMargin = new TableCellRightMargin { Width = 28, Type = TableWidthValues.Dxa },
						}
					}
				};

				// The schema requires docDefaults to come before any style element, so it must
				// stay the first argument.
				return new Styles(docDefaults, defaultStyle, heading1Style, heading2Style, heading3Style, headerStyle, footerStyle, defaultTableStyle, plainTable4Style);
			}
		}
	}
}
