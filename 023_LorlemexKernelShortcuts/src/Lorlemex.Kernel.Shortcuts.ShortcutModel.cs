using System;

namespace Lorlemex.Kernel.Shortcuts
{
    /// <summary>
    /// Representation of the 'ShortcutModel' file.
    /// </summary>
    /// <seealso cref="ShortcutModel" />
    public class ShortcutModel
    {
        /// <summary>
        /// The file label
        /// </summary>
        public string FileLabel { get; set; }

        /// <summary>
        /// Gets or sets the file version.
        /// </summary>
        /// <value>
        /// The file version.
        /// </value>
        public ushort FileVersion { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public ShortcutType Type { get; set; }

        /// <summary>
        /// Gets or sets the server.
        /// </summary>
        /// <value>
        /// The server.
        /// </value>
        public string Server { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>
        /// The company identifier.
        /// </value>
        public Lorlemex.Parameters.Company CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the program.
        /// </summary>
        /// <value>
        /// The program.
        /// </value>
        public string Program { get; set; }

        /// <summary>
        /// Gets or sets the package identifier.
        /// </summary>
        /// <value>
        /// The package identifier.
        /// </value>
        public Lorlemex.Parameters.Package PackageId { get; set; }

        /// <summary>
        /// Gets or sets the application entry point.
        /// </summary>
        /// <value>
        /// The entry point.
        /// </value>
        public ushort EntryPoint { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the security status.
        /// </summary>
        /// <value>
        /// The security status.
        /// </value>
        public char SecurityStatus { get; set; }

        /// <summary>
        /// Gets or sets the share.
        /// </summary>
        /// <value>
        /// The share.
        /// </value>
        public string Share { get; set; }

        /// <summary>
        /// Gets or sets the license number.
        /// </summary>
        /// <value>
        /// The license number.
        /// </value>
        public string LicenseNumber { get; set; }

        /// <summary>
        /// Gets or sets the home.
        /// </summary>
        /// <value>
        /// The home.
        /// </value>
        public string Home { get; set; }

        /// <summary>
        /// The parameter block is always allocated at the full 1024 bytes to match the record area,
        /// so Pda is never null and unused bytes stay zero.
        /// </summary>
        private readonly byte[] _pda = new byte[1024];

        /// <summary>
        /// Gets the PDA data.
        /// </summary>
        public System.Span<byte> Pda => _pda.AsSpan();
    }
}
