/*
 * Builds a quadtree of tiles recursively, each node storing itself in a shared flat array ordered
 * by level, row, then column, and extending its parent's directory path with its child number.
 */
using System;
using System.Collections;

namespace ImagePyramidConverter
{
    class TreeTileData
    {
        /// <summary>
        /// 木構造で表したタイル配列
        /// 
        /// </summary>
        public TreeTileData(int maxDepth,string path,int level,int column,int row,int number,TreeTileData[] treeTileData)
        {
            int numTiles = 0;
            // Tiles per side at this level, 2^level.
            int repeat = (int)Math.Sqrt(Math.Pow(4, level));
            this.StroingDirectory = path + "/" + number;

            for (int i = 0; i < level; i++)
            {
                numTiles += (int)Math.Pow(4, i);
            }
            // Skips all earlier levels: for example, level 2, row 1, column 3 gives 5 + 4 + 3 =
            // 12.
            int index = numTiles + row * repeat + column;
            treeTileData[index] = this;

            // The array must hold every level up to maxDepth.
            if (level < maxDepth)
            {
                // Children numbered 1 to 4 cover the parent's four sub-tiles at doubled
                // coordinates.
                children.Add(new TreeTileData(maxDepth, this.StroingDirectory,level + 1, column * 2, row * 2,              1, treeTileData));
                children.Add(new TreeTileData(maxDepth, this.StroingDirectory, level + 1, column * 2, row * 2 + 1,          2, treeTileData));
                children.Add(new TreeTileData(maxDepth, this.StroingDirectory,level + 1, column * 2 + 1, row * 2,          3, treeTileData));
                children.Add(new TreeTileData(maxDepth, this.StroingDirectory, level + 1, column * 2 + 1, row * 2 + 1,     4, treeTileData));
            }
        }
        ArrayList children = new ArrayList();
        
        public string StroingDirectory { get; set; }
    }
}
