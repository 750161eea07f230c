/*
 * Checks that a depth-2 tree leaves none of its 21 slots null and that sample slots hold the
 * expected directories under the root path.
 */
using ImagePyramidConverter;
using Xunit;

public class TreeTileDataTests
{
    [Fact]
    public void FilesEveryTileByLevelRowAndColumn()
    {
        // 21 is 1+4+16 for levels 0 to 2.
        TreeTileData[] treeTileData = new TreeTileData[21];
        new TreeTileData(2, "tiles", 0, 0, 0, 0, treeTileData);
        Assert.DoesNotContain(null, treeTileData);
        Assert.Equal("tiles/0", treeTileData[0].StroingDirectory);
        Assert.Equal("tiles/0/3", treeTileData[2].StroingDirectory);
        Assert.Equal("tiles/0/2/3", treeTileData[14].StroingDirectory);
    }
}
