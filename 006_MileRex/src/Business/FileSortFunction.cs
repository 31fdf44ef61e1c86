/*
 * Sorts a SatFileInfo array in place by LastWriteTime, newest first, with a recursive quicksort
 * over the inclusive range low to high. Partition uses arr[low] as the pivot, moves newer items
 * left and older items right, and returns the pivot's final index.
 */
namespace MileRex.Business
{
    public class FileSortFunction
    {
        public FileSortFunction()
        {}

        private static int Partition(SatFileInfo[] arr, int low, int high)
        {
            SatFileInfo arrorCopy = arr[low];

            while (low < high)
            {
                while (low < high && arr[high].LastWriteTime <= arrorCopy.LastWriteTime)
                {
                    high--;
                }
                Swap(ref arr[high], ref arr[low]);
                while (low < high && arr[low].LastWriteTime >= arrorCopy.LastWriteTime)
                {
                    low++;
                }
                Swap(ref arr[high], ref arr[low]);
            }
            arr[low] = arrorCopy;
            return low;
        }

        private static void Swap(ref SatFileInfo i, ref SatFileInfo j)
        {
            SatFileInfo t;
            t = i;
            i = j;
            j = t;
        }

        // 快速排序
        public static void QuickSort(SatFileInfo[] arr, int low, int high)
        {
            // A range of one element or none is left as is.
            if (low <= high - 1)
            {
                int pos = Partition(arr, low, high);
                QuickSort(arr, low, pos - 1);
                QuickSort(arr, pos + 1, high);
            }
        }
    }
}
