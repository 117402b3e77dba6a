/*
 * Carries one file name in a property backed by a private field.
 */
using Newtonsoft.Json;

namespace GALVIFEN.Core
{
    public class DownloadFileContract
    {
        private string fileName;

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                // Any value, including null or empty, is stored unchanged.
                fileName = value;
            }
        }

    }

}
