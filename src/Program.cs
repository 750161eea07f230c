/*
 * Builds a full quadtree of tile records to the depth given as the first argument, then prints
 * each slot's index and storage directory. The root TreeTileData constructor fills the
 * preallocated array.
 */
using System;

namespace ImagePyramidConverter
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: ImagePyramidConverter maxDepth path");
                return;
            }
            int maxDepth = int.Parse(args[0]);
            int numTiles = 0;
            // Each level has 4^i tiles, so maxDepth 2 gives 1+4+16=21 slots.
            for (int i = 0; i <= maxDepth; i++)
            {
                numTiles += (int)Math.Pow(4, i);
            }
            TreeTileData[] treeTileData = new TreeTileData[numTiles];
            new TreeTileData(maxDepth, args[1], 0, 0, 0, 0, treeTileData);
            for (int i = 0; i < numTiles; i++)
            {
                Console.WriteLine(i + " " + treeTileData[i].StroingDirectory);
            }
        }
    }
}
