/*
 * Maps between the public ShortcutModel and the fixed-layout Shortcut record field by field.
 * ToModel turns padded byte fields into strings, and FromModel writes strings into byte fields and
 * computes the checksum last, once every other byte is set.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Shortcuts
{
    internal static class ShortcutConverter
    {
        public static ShortcutModel ToModel(Shortcut entity)
        {
            // Type and Status are cast without range checks, so any stored ushort becomes a
            // ShortcutType value and a status byte becomes a char from 0 to 255.
            var model = new ShortcutModel
            {
                FileLabel = entity.Label.ToStringUnpadded(),
                FileVersion = entity.Version,
                Type = (ShortcutType)entity.Type,
                Server = entity.Server.ToStringUnpadded(),
                CompanyId = new Company(entity.Cid.ToStringUnpadded()),
                Program = entity.Program.ToStringUnpadded(),
                PackageId = new Package(entity.Pid.ToStringUnpadded()),
                EntryPoint = entity.Epoint,
                Title = entity.Title.ToStringUnpadded(),
                SecurityStatus = (char) entity.Status,
                Share = entity.Share.ToStringUnpadded(),
                LicenseNumber = entity.Licno.ToStringUnpadded(),
                Home = entity.Home.ToStringUnpadded()
            };

            entity.Pda.CopyTo(model.Pda);

            return model;
        }

        public static Shortcut FromModel(ShortcutModel model)
        {
            // A new struct is all zeros, so a null string property leaves its field zeroed; only
            // Program is blanked explicitly instead.
            var entity = new Shortcut();

            if (model.FileLabel != null)
                Text.ToNullTerminatedText(model.FileLabel, entity.Label);

            entity.Version = model.FileVersion;
            entity.Type = (ushort)model.Type;

            if (model.Server != null)
                Text.ToNullTerminatedText(model.Server, entity.Server);

            if (model.CompanyId != null)
                Text.ToTextLeftJustified(model.CompanyId.ToString(), entity.Cid);

            if (model.Program != null)
                Text.ToTextLeftJustified(model.Program, entity.Program);
            else
                Text.Blank(entity.Program);

            if (model.PackageId != null)
                Text.ToTextLeftJustified(model.PackageId.ToString(), entity.Pid);

            entity.Epoint = model.EntryPoint;

            if (model.Title != null)
                Text.ToNullTerminatedText(model.Title, entity.Title);

            // The cast keeps only the low 8 bits in the default unchecked context: 'A' (65) stays
            // 65, and U+0141 (321) also becomes 65.
            entity.Status = (byte)model.SecurityStatus;
            entity.Checksum = 0;

            if (model.Share != null)
                Text.ToNullTerminatedText(model.Share, entity.Share);

            if (model.LicenseNumber != null)
                Text.ToTextLeftJustified(model.LicenseNumber, entity.Licno);

            if (model.Home != null)
                Text.ToNullTerminatedText(model.Home, entity.Home);

            if (model.Pda != null)
                model.Pda.CopyTo(entity.Pda);

            // Must follow every field write, because the checksum covers all 2048 bytes and any
            // later field change would leave it stale.
            entity.CalculateChecksum();

            return entity;
        }
    }
}
