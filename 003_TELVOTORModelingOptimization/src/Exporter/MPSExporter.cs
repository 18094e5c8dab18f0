namespace TELVOTOR.Modeling.Optimization.Exporter
{
    using System.IO;

    public class MPSExporter
    {
        private readonly Stream _filestream;

        public MPSExporter(Stream filestream)
        {
            this._filestream = filestream;
        }

        public void Write(Model model)
        {
            throw new System.NotImplementedException();
        }
    }
}
