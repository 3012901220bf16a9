internal sealed partial class InflateTables {
  static InflateTables() {
    // Base match lengths for DEFLATE length symbols 257 to 285, one entry per symbol; the last
    // entry, 258, is the longest length a match can have.
    InflateTables.LengthBases = new int[29];
    InflateTables.LengthBases[0] = 3;
    InflateTables.LengthBases[1] = 4;
    InflateTables.LengthBases[2] = 5;
    InflateTables.LengthBases[3] = 6;
    InflateTables.LengthBases[4] = 7;
    InflateTables.LengthBases[5] = 8;
    InflateTables.LengthBases[6] = 9;
    InflateTables.LengthBases[7] = 10;
    InflateTables.LengthBases[8] = 11;
    InflateTables.LengthBases[9] = 13;
    InflateTables.LengthBases[10] = 15;
    InflateTables.LengthBases[11] = 17;
    InflateTables.LengthBases[12] = 19;
    InflateTables.LengthBases[13] = 23;
    InflateTables.LengthBases[14] = 27;
    InflateTables.LengthBases[15] = 31;
    InflateTables.LengthBases[16] = 35;
    InflateTables.LengthBases[17] = 43;
    InflateTables.LengthBases[18] = 51;
    InflateTables.LengthBases[19] = 59;
    InflateTables.LengthBases[20] = 67;
    InflateTables.LengthBases[21] = 83;
    InflateTables.LengthBases[22] = 99;
    InflateTables.LengthBases[23] = 115;
    InflateTables.LengthBases[24] = 131;
    InflateTables.LengthBases[25] = 163;
    InflateTables.LengthBases[26] = 195;
    InflateTables.LengthBases[27] = 227;
    InflateTables.LengthBases[28] = 258;

    InflateTables.LengthExtraBits = new int[29];
    int lengthBits = 0;
    // Indices 0 to 7 and 28 keep the default 0, so those lengths need no extra bits. The count
    // rises by one at every multiple of 4: index 8 gives 1 and index 24 gives 5.
    for (int i = 8; i < 28; i++) {
      if (i % 4 == 0) {
        lengthBits++;
      }
      InflateTables.LengthExtraBits[i] = lengthBits;
    }

    // These 19 values are the positions DEFLATE uses to store the lengths of the code-length
    // alphabet in a dynamic block header, so the values are not code lengths themselves.
    InflateTables.FixedLengths = new int[19];
    InflateTables.FixedLengths[0] = 16;
    InflateTables.FixedLengths[1] = 17;
    InflateTables.FixedLengths[2] = 18;
    InflateTables.FixedLengths[3] = 0;
    InflateTables.FixedLengths[4] = 8;
    InflateTables.FixedLengths[5] = 7;
    InflateTables.FixedLengths[6] = 9;
    InflateTables.FixedLengths[7] = 6;
    InflateTables.FixedLengths[8] = 10;
    InflateTables.FixedLengths[9] = 5;
    InflateTables.FixedLengths[10] = 11;
    InflateTables.FixedLengths[11] = 4;
    InflateTables.FixedLengths[12] = 12;
    InflateTables.FixedLengths[13] = 3;
    InflateTables.FixedLengths[14] = 13;
    InflateTables.FixedLengths[15] = 2;
    InflateTables.FixedLengths[16] = 14;
    InflateTables.FixedLengths[17] = 1;
    InflateTables.FixedLengths[18] = 15;

    // These 30 values are the base distances for DEFLATE distance symbols 0 to 29, running from 1
    // to 24577.
    InflateTables.CodeLengthOrder = new int[30];
    InflateTables.CodeLengthOrder[0] = 1;
    InflateTables.CodeLengthOrder[1] = 2;
    InflateTables.CodeLengthOrder[2] = 3;
    InflateTables.CodeLengthOrder[3] = 4;
    InflateTables.CodeLengthOrder[4] = 5;
    InflateTables.CodeLengthOrder[5] = 7;
    InflateTables.CodeLengthOrder[6] = 9;
    InflateTables.CodeLengthOrder[7] = 13;
    InflateTables.CodeLengthOrder[8] = 17;
    InflateTables.CodeLengthOrder[9] = 25;
    InflateTables.CodeLengthOrder[10] = 33;
    InflateTables.CodeLengthOrder[11] = 49;
    InflateTables.CodeLengthOrder[12] = 65;
    InflateTables.CodeLengthOrder[13] = 97;
    InflateTables.CodeLengthOrder[14] = 129;
    InflateTables.CodeLengthOrder[15] = 193;
    InflateTables.CodeLengthOrder[16] = 257;
    InflateTables.CodeLengthOrder[17] = 385;
    InflateTables.CodeLengthOrder[18] = 513;
    InflateTables.CodeLengthOrder[19] = 769;
    InflateTables.CodeLengthOrder[20] = 1025;
    InflateTables.CodeLengthOrder[21] = 1537;
    InflateTables.CodeLengthOrder[22] = 2049;
    InflateTables.CodeLengthOrder[23] = 3073;
    InflateTables.CodeLengthOrder[24] = 4097;
    InflateTables.CodeLengthOrder[25] = 6145;
    InflateTables.CodeLengthOrder[26] = 8193;
    InflateTables.CodeLengthOrder[27] = 12289;
    InflateTables.CodeLengthOrder[28] = 16385;
    InflateTables.CodeLengthOrder[29] = 24577;

    InflateTables.DistanceExtraBits = new int[30];
    int distanceBits = 0;
    // Indices 0 to 3 keep 0. Each even index from 4 on adds one bit, so 4 and 5 give 1 and 28 and
    // 29 give 13. Each base plus two to the power of its extra bits is the next base: 5 plus 2 is
    // 7.
    for (int i = 4; i < 30; i++) {
      if (i % 2 == 0) {
        distanceBits++;
      }
      InflateTables.DistanceExtraBits[i] = distanceBits;
    }

    // Each entry pairs a literal/length symbol with its fixed-Huffman code value (Row) and bit
    // length (Column). Symbols 0 to 143 get 8-bit codes 48 to 191.
    InflateTables.LiteralSymbols = new Cell2[288];
    for (int i = 0; i < 144; i++) {
      InflateTables.LiteralSymbols[i].Row = 48 + i;
      InflateTables.LiteralSymbols[i].Column = 8;
    }
    // Symbols 144 to 255 get 9-bit codes starting at 400. For example, symbol 200 gets 400 + 200 -
    // 144 = 456.
    for (int i = 144; i < 256; i++) {
      InflateTables.LiteralSymbols[i].Row = 400 + i - 144;
      InflateTables.LiteralSymbols[i].Column = 9;
    }
    // Symbols 256 to 279 get the shortest codes, 7 bits long, with values 0 to 23.
    for (int i = 256; i < 280; i++) {
      InflateTables.LiteralSymbols[i].Row = i - 256;
      InflateTables.LiteralSymbols[i].Column = 7;
    }
    // Symbols 280 to 287 get 8-bit codes 192 to 199, which follow the 0-to-191 range used by the
    // first loop.
    for (int i = 280; i < 288; i++) {
      InflateTables.LiteralSymbols[i].Row = 192 + i - 280;
      InflateTables.LiteralSymbols[i].Column = 8;
    }

    // All 32 distance symbols use 5-bit codes whose value equals the symbol.
    InflateTables.DistanceSymbols = new Cell2[32];
    for (int i = 0; i < 32; i++) {
      InflateTables.DistanceSymbols[i].Row = i;
      InflateTables.DistanceSymbols[i].Column = 5;
    }

    // This must run last because it reads both symbol arrays. Moving it above them would pass null
    // arrays.
    InflateTables.FixedTree = InflateTables.CreateTree(InflateTables.LiteralSymbols, InflateTables.DistanceSymbols);
  }
}
