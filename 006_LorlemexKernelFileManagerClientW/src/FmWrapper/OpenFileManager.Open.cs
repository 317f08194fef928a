using System;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    partial class OpenFileManager
    {
        /// <summary>
        /// Opens a data file, or only bumps its use count if it is already open for this company. A
        /// missing file is created. The parameter block is pooled only after a successful open or
        /// create.
        /// </summary>
        public void Open(string companyId, IDataFileConfigurationEntry fcn)
        {
            var fmDll = _fileManagerDll;
            lock (_openDataFiles)
            {
                var companyDataFile = new CompanyDataFile(companyId, new DataFilename(fcn.FileName));
                if (_openDataFiles.ContainsKey(companyDataFile))
                {
                    _openDataFiles[companyDataFile]++;
                    return;
                }

                var path = fcn.MakeFullFileName();
                var dpb = new DPB(fcn, companyId, companyId);
                ErrorCodes result = fmDll.Func(Funcs.OPD, ref dpb, path);
                if (result == ErrorCodes.ErrPhyOpen)
                {
                    result = fmDll.Func(Funcs.ORD, ref dpb, path);
                }

                if (result == ErrorCodes.ErrNoKcbAvailable)
                {
                    if (!CreateFile(ref dpb)) throw new Exception("Could not create data file " + companyId + "/" + fcn.FileName + " - DISK FULL");
                }
                else if (result != ErrorCodes.ErrNone)
                {
                    throw new Exception("Could not open data file " + companyId + "/" + fcn.FileName);
                }

                _dpbPool.Add(companyDataFile, dpb);
                _openDataFiles[companyDataFile] = 1;
            }
        }

        /// <summary>
        /// Creates the file the block describes (sizes and key details come from the block) and
        /// leaves it open.
        /// </summary>
        private bool CreateFile(ref DPB dpb)
        {
            return _fileManagerDll.Func(Funcs.CRD, ref dpb, dpb.FileName()) == ErrorCodes.ErrNone;
        }

        private bool CreateFile(ref IPB ipb)
        {
            return _fileManagerDll.Func(Funcs.CRI, ref ipb, ipb.FileName()) == ErrorCodes.ErrNone;
        }
    }
}
