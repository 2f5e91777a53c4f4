/*
 * Reads a "_BlockData.map" file from the scene cache path and unpacks it into a GridData. The
 * fields are read in this order: row count, column count, bits per column, cell width, packed
 * bits, then the maximum and minimum height floats. Set bits become 1 in mGrids, and cleared bits
 * leave the cell at 0.
 */
using UnityEngine;
using System.IO;

public class GridData
{
    //格子宽度
    public float mGridDia = 1f;
    //地图
    public byte[,] mGrids;
    //行数
    public int mRowNum;
    //列数
    public int mColNum;
    //格子最大高度
    public float maxy;
    //格子最小高度
    public float miny;

    public void Init()
    {

    }

    public void Dispose()
    {
        mGrids = null;
    }
}

public class TerrainDataUtility
{
    /// <summary>
    /// Returns null if the file is missing. GetMapData(byte[]) also returns null for null, so a
    /// missing file comes through as null.
    /// </summary>
    public static byte[] GetMapFileBytes(string mapDataName)
    {
        string path = GetMapPath(mapDataName);

        if (System.IO.File.Exists(path)) { 
            return System.IO.File.ReadAllBytes(path); 
        }
        return null;
    }

    public static string GetMapPath(string mapDataName)
    {
        string mapName = mapDataName + "_BlockData.map";
        string path = FileUtility.GetSceneCacheAssetPath() + mapName;
        return path;
    }

    public static GridData GetMapData(byte[] bytes)
    {
        if (bytes != null)
        {
            BytesReader reader = new BytesReader(bytes);
            return GetMapData(reader);
        }
        return null;
    }

    public static GridData GetMapData(BytesReader reader)
    {
        GridData data = null;
        if (reader != null)
        {

            if (data == null)
            {
                data = new GridData();
                data.Init();
            }
            data.mRowNum = reader.ReadInt();
            data.mColNum = reader.ReadInt();

            int row = data.mRowNum;
            int col = data.mColNum;

            // Bits stored per column. The packed block is col*bytesRow/8 bytes, so bytesRow 16
            // with 4 columns reads 8 bytes.
            int bytesRow = reader.ReadInt();
            // An int is read here and stored into the float field.
            data.mGridDia = reader.ReadInt();

            byte[] nbyte = reader.ReadBytes(col * bytesRow / 8);
            data.mGrids = new byte[row, col];


            for (int c = 0; c < col; c++)
            {
                for (int r = 0; r < row; r += 8)
                {
                    // Each byte is read most significant bit first: mask 8 is row r and mask 1 is
                    // row r+7. Rows past mRowNum are skipped. With bytesRow 16, column 1 and r 8,
                    // the byte index is (16+8)/8 = 3.
                    for (int mask = 8; mask > 0; --mask)
                    {
                        int index = r + 8 - mask;
                        if (index >= row)
                        {
                            break;
                        }
                        int bitV = nbyte[(bytesRow * c + r) / 8] & (1 << (mask - 1));
                        if (bitV > 0)
                        {
                            data.mGrids[index, c] = 1;
                        }
                    }
                }
            }
            // The height bounds come after the bit data, so they must be read last.
            data.maxy = reader.ReadFloat();
            data.miny = reader.ReadFloat ();
            Debug.Log("加载完成!");
        }
        else { 
            Debug.Log("没有地格文件!" );
        }
        return data;
    }
}
