/*
 * Reads every entry of the .resources file at baseFilePath into Contents during construction, so
 * the dictionary is filled as soon as the object exists.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Collections;

namespace BankView.Util
{
    public class ResourceUtil
    {
        private String baseFilePath;
        public Dictionary<String, Object> Contents = new Dictionary<string, object>();

        public ResourceUtil(String baseFilePath)
        {
            this.baseFilePath = baseFilePath;
            ReadResource();
        }

        private void ReadResource()
        {
            ResourceReader reader = new ResourceReader(baseFilePath);
            //read current locale
            Contents.Clear();
            // Keys are stored in their ToString form and values as the reader returns them; Add
            // throws if two keys give the same string.
            foreach (DictionaryEntry entry in reader)
            {
                Contents.Add(entry.Key.ToString(), entry.Value);
            }
            reader.Close();
        }
    }
}
