/*
 * Fixed-size circular queue of data sets between the parser, which adds, and a reader, which
 * polls. Both indices start at size - 1, and equal indices mean nothing is unread. add and
 * readNextDataSet each step their own index forward first, wrapping to 0 at buf_size, and then
 * store or fetch at that slot.
 */
namespace CalnoNix.Code.DataHandlers
{
    public class DataSetRingBuffer
    {
        private readonly int buf_size;
        private readonly DataSet[] ringBuffer;
        private int lastReadIndex;
        private int lastWriteIndex;

        public DataSetRingBuffer(int bufferSize)
        {
            buf_size = bufferSize;
            ringBuffer = new DataSet[bufferSize];
            Clear();
        }

        public void add(DataSet data)
        {
            increaseIndex(ref lastWriteIndex);
            ringBuffer[lastWriteIndex] = data;
        }

        private void increaseIndex(ref int index)
        {
            index++;
            if (index == buf_size)
            {
                index = 0;
            }
        }

        public bool readNextDataSet(out DataSet dataSet)
        {
            if (lastReadIndex != lastWriteIndex)
            {
                increaseIndex(ref lastReadIndex);
                dataSet = ringBuffer[lastReadIndex];
                return true;
            }
            dataSet = null;
            return false;
        }

        public double occupationRate()
        {
            int count;
            // Counts unread entries from the gap between the indices. For example, size 100, read
            // 98, write 3 gives 100 - 98 + 3 = 5, a rate of 0.05.
            if (lastWriteIndex >= lastReadIndex)
            {
                count = lastWriteIndex - lastReadIndex;
            }
            else
            {
                count = buf_size - lastReadIndex + lastWriteIndex;
            }
            return ((double)count / buf_size);
        }

        public void Clear()
        {
            // Both indices are put at the last slot, so the first add writes slot 0 and the buffer
            // reads as empty.
            lastReadIndex = buf_size - 1;
            lastWriteIndex = buf_size - 1;
        }
    }
}
