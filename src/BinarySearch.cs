/*
 * Reads an array and a target from the console and prints the target's index from a binary search,
 * or -1 if not found; entries must be in ascending order.
 */
using System;

class BinarySearch
{
    static void Main()
    {
        Console.WriteLine("Enter array lenght: ");
        uint length = UInt32.Parse(Console.ReadLine());
        int[] array = new int[length];
        
        for (int i = 0; i < length; i++)
        {
            Console.Write("Element[{0}]: ", i);
            array[i] = Int32.Parse(Console.ReadLine());
        }
        Console.WriteLine("Enter value: ");
        int value = Int32.Parse(Console.ReadLine());
        Console.WriteLine(BSearch(array, value));
        
    }

    static int BSearch(int[] array, int value)
    {
        int left = 0;
        int right = (array.Length - 1);
        int mid = 0;
 
        while (left <= right)
        {
            // Adding half the gap to left avoids overflowing left + right; left 4, right 9 gives
            // mid 6.
            mid = left + ((right - left) / 2);
 
            if (value == array[mid])
            {
                return mid;
            }
			else if (value <= array[mid])
			{
				right = mid - 1;
			}
			else 
			{
				left = mid + 1;
			}
        }
        // Reached once the range empties, immediately for an empty array, where right starts at
        // -1.
        return -1;
    }
}
