/*
 * Works with one XML file loaded into a DataSet, reloading the file on every call. Both delete
 * methods change only the first table and then write the whole DataSet back with WriteXml, which
 * writes the data without an inline schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace UtilFile.XML
{
    /// <summary>
    /// 以 DataSet 读写的 XML 数据文件；删除操作修改第一个表并写回文件
    /// </summary>
    public class XmlDataSet
    {
        private readonly string path;

        public XmlDataSet(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// 读取文件为 DataSet；文件不存在时返回空 DataSet
        /// </summary>
        public DataSet GetDataSetByXml()
        {
            DataSet dataSet = new DataSet();
            if (File.Exists(path))
            {
                dataSet.ReadXml(path);
            }
            return dataSet;
        }

        /// <summary>
        /// 删除指定列值在 values 中的行；成功返回 "true"，否则返回出错信息
        /// </summary>
        public string DeleteXmlRows(string column, string[] values)
        {
            try
            {
                DataSet dataSet = GetDataSetByXml();
                if (dataSet.Tables.Count == 0)
                {
                    // With no tables there is nothing to delete, so this reports success without
                    // touching the file.
                    return "true";
                }
                List<string> keys = new List<string>(values);
                DataTable table = dataSet.Tables[0];
                // Going backwards keeps the indexes of rows not yet checked stable while rows are
                // removed.
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    // Cells are compared by ToString, so a DBNull cell matches an empty string in
                    // values. A column name not in the table throws, and its message is returned.
                    if (keys.Contains(table.Rows[i][column].ToString()))
                    {
                        table.Rows.RemoveAt(i);
                    }
                }
                // The file is rewritten even when no row matched.
                dataSet.WriteXml(path);
                return "true";
            }
            catch (Exception ex)
            {
                // Any failure, including a null values array, returns the exception message
                // instead of "true".
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除第一个表中第 index 行
        /// </summary>
        public void DeleteXmlRowByIndex(int index)
        {
            DataSet dataSet = GetDataSetByXml();
            // An index out of range or a file with no table is ignored, and the file is left
            // unchanged.
            if (dataSet.Tables.Count > 0 && index >= 0 && index < dataSet.Tables[0].Rows.Count)
            {
                dataSet.Tables[0].Rows.RemoveAt(index);
                dataSet.WriteXml(path);
            }
        }
    }
}
