using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   Temporary, until printing (PrintShohi.cs, PrintDATLST) is in the build: the constructor and Preview that
    ///   the list screens call. Shohi26.csproj drops this file as soon as src/PrintDATLST.cs exists.
    /// </summary>
    class PrintShohi
    {
        public PrintShohi(DataSet datasetManager_, MessageManager messageManager_)
        {
        }

        public void Preview(string id_, int rowIndex_)
        {
            throw new NotSupportedException("印刷はまだ組み込まれていません（" + id_ + "）");
        }
    }
}
