/*
 * Holds the decoder's shared static state: two reassignable Span2 arrays and a NodePair, plus
 * three int arrays whose references are fixed once the type is initialized.
 */
using System;
#pragma warning disable RECS0083 // Shows NotImplementedException throws in the quick task bar
#pragma warning disable RCS1018 // Add accessibility modifiers
#pragma warning disable RCS1129
#pragma warning disable RCS1169
#pragma warning disable RCS1170
#pragma warning disable RCS1213
#pragma warning disable RCS1225
#pragma warning disable SA1111
#pragma warning disable SA1139
#pragma warning disable SA1201
#pragma warning disable SA1202
#pragma warning disable SA1203
#pragma warning disable SA1204
#pragma warning disable SA1205
#pragma warning disable SA1207
#pragma warning disable SA1209
#pragma warning disable SA1214
#pragma warning disable SA1306
#pragma warning disable SA1309
#pragma warning disable SA1311
#pragma warning disable SA1512
#pragma warning disable SA1623
#pragma warning disable SA1642
#pragma warning disable SA1648

sealed partial class ArchiveDecoder
{
  /// <summary>
  /// These and Index are internal and not readonly, so any code in the assembly can replace them at
  /// any time.
  /// </summary>
  internal static Span2[] EntriesA;
  internal static Span2[] EntriesB;
  internal static NodePair Index;
  /// <summary>
  /// readonly fixes only the array reference, which is set during type initialization; element
  /// values can still change.
  /// </summary>
  internal static readonly int[] OffsetsA;
  internal static readonly int[] Codes;
  internal static readonly int[] Masks;
}
