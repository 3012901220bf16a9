internal sealed partial class ChunkDecoder {
  public sealed partial class ByteCursor {
    public int ReadChunk(byte[] src, int index, int count) {
      if (count == 0)
        return 0;
      if (isStarted)
        return 0;

      int total = 0;
      while (total < count) {
        // While bufferedCount is negative, MoveNext is called again; once it returns false,
        // isStarted becomes true and the bytes gathered so far are returned.
        while (bufferedCount < 0 && !isStarted)
          isStarted = !MoveNext();
        if (isStarted)
          return total;

        int read = ReadFromCurrent(src, index + total, count - total);
        // A read of zero sets bufferedCount to -1, so the next pass calls MoveNext.
        if (read > 0)
          total += read;
        else
          bufferedCount = -1;
      }
      return total;
    }
  }
}
