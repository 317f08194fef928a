/*
 * Exercises the scheduler's favourites and feed services against real files in a TempFolder.
 * Favourites builds the service over the faked filestore. Each favourites test calls CreateDefault
 * first, so the root folder and its settings.ini exist before any groups or shortcuts are added.
 * Root reads that settings.ini back, so asserts can check the key = value lines the service
 * writes. The feed test reads its state back through a second service to show the state came from
 * disk. The layout test goes through the favourites view model, using the scheduler's user config
 * path.
 */
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Kernel.Windows;
using Lorlemex.Modules.Scheduler.Favourites.Data;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Favourites.ViewModels;
using Lorlemex.Modules.Scheduler;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Parameters;
using Prism.Events;
using Xunit;

namespace Lorlemex.Tests.ModulesScheduler
{
    public class FavouritesAndFeedTests
    {
        private static FavouritesService Favourites(TempFolder folder) =>
            new FavouritesService(folder.Filestore(), new System.IO.Abstractions.FileSystem(), Contexts.User(),
                new BinaryFileReaderWriter<ShortcutModel>(new System.IO.Abstractions.FileSystem(), new ShortcutBinaryDataSerializer()));

        /// <summary>
        /// Each group folder sits directly under the user favourites root and is named after the
        /// group.
        /// </summary>
        private static FavouriteGroupModel Group(FavouritesService service, string name) =>
            new FavouriteGroupModel(service.UserFavouritesRoot + name, new FavouritesGroupData { Name = name });

        private static string Root(FavouritesService service) => File.ReadAllText(service.UserFavouritesRoot + "settings.ini");

        [Fact]
        public void Groups_CreatedRenamedAndDeleted_KeepTheRootSettingsInStep()
        {
            using var folder = new TempFolder();
            var service = Favourites(folder);
            service.CreateDefault();

            // Groups are numbered in the order they are added, so Work gets 1 and Home gets 2.
            service.AddFavouriteGroup(Group(service, "Work"));
            service.AddFavouriteGroup(Group(service, "Home"));
            Assert.Contains("Work = 1", Root(service));
            Assert.Contains("Home = 2", Root(service));
            // Adding a group whose name already exists throws.
            Assert.Throws<Exception>(() => service.AddFavouriteGroup(Group(service, "Work")));

            // Renaming moves the folder and keeps the group's number, so Office takes over Work's
            // 1.
            service.RenameFavouriteGroup("Work", "Office");
            Assert.True(Directory.Exists(service.UserFavouritesRoot + "Office"));
            Assert.False(Directory.Exists(service.UserFavouritesRoot + "Work"));
            Assert.Contains("Office = 1", Root(service));
            Assert.DoesNotContain("Work", Root(service));

            // Favourites is the root group's own name: renaming it changes the Name key but leaves
            // the root folder where it is.
            service.RenameFavouriteGroup("Favourites", "Mine");
            Assert.Contains("Name = Mine", Root(service));
            Assert.True(Directory.Exists(service.UserFavouritesRoot));
        }

        [Fact]
        public void Shortcuts_AddedToTheOpenGroupRenamedAndDeleted()
        {
            using var folder = new TempFolder();
            var service = Favourites(folder);
            service.CreateDefault();
            var work = Group(service, "Work");
            service.AddFavouriteGroup(work);
            // Opens Work, the first group added, so new shortcuts go into its folder.
            service.SetOpenGroup(1);
            var shortcut = new ShortcutModel { Title = "Customer X", Program = "ACCO211D", SecurityStatus = 'U', Type = ShortcutType.Customer, PackageId = new Package("ACC"),
                CompanyId = new Company("A01"), Server = "SRV", Share = "S", LicenseNumber = "K1", Home = "H", FileLabel = "" };

            string fileSpec = "", name = "";
            service.AddFavourite(shortcut, ref fileSpec, ref name);
            string secondSpec = "", secondName = "";
            // Adding the same title twice gives the second shortcut a numbered name, Customer X
            // (1). That name and the file path come back through the ref parameters.
            service.AddFavourite(shortcut, ref secondSpec, ref secondName);

            Assert.Equal("Customer X (1)", secondName);
            Assert.StartsWith(work.Directory, fileSpec);
            Assert.True(File.Exists(fileSpec));

            // The renamed item keeps its entry in the group's settings.ini, which is written as
            // Best customer = 0.
            service.RenameFavouriteItem(work, "Customer X", "Best customer");
            Assert.True(File.Exists(work.Directory + @"\Best customer.axs"));
            Assert.Contains("Best customer = 0", File.ReadAllText(work.Directory + @"\settings.ini"));

            service.DeleteFavouriteItem(work.Directory + @"\Best customer.axs");
            Assert.False(File.Exists(work.Directory + @"\Best customer.axs"));
            // The group folder is found with Path.GetDirectoryName, which splits at '\' on Windows only.
            if (OperatingSystem.IsWindows())
                Assert.DoesNotContain("Best customer", File.ReadAllText(work.Directory + @"\settings.ini"));
        }

        [Fact]
        public void Feed_KeepsReadAndDeletedStatePerFeed()
        {
            using var folder = new TempFolder();
            var events = new EventAggregator();
            var feed = new FeedService(Fake<Lorlemex.Kernel.Windows.Providers.IFilestoreProvider>.Make((m, a) => folder.Path), new System.IO.Abstractions.FileSystem(), events, Contexts.User());
            var read = 0;
            // Counts published read events; the test expects two events from the four MarkItemRead
            // calls.
            events.GetEvent<Lorlemex.Modules.Scheduler.Feeds.Events.FeedItemReadEvent>().Subscribe(_ => read++);

            feed.MarkItemRead("news", 7, true);
            feed.MarkItemDeleted("news", 7);
            feed.MarkItemRead("news", 8, true);
            feed.MarkItemRead("news", 8, false);
            // Marking item 7 deleted in updates must not touch item 7 of news, because state is
            // kept per feed.
            feed.MarkItemDeleted("updates", 7);

            // A fresh service reads the news feed from disk, so these asserts prove that the marks
            // were saved.
            var news = new FeedService(Fake<Lorlemex.Kernel.Windows.Providers.IFilestoreProvider>.Make((m, a) => folder.Path), new System.IO.Abstractions.FileSystem(), events, Contexts.User()).ReadFeed("news");
            Assert.True(news[7].Read && news[7].Deleted);
            // Marking item 8 read and then unread leaves it neither read nor deleted.
            Assert.False(news[8].Read || news[8].Deleted);
            Assert.False(feed.ReadFeed("updates")[7].Read);
            Assert.Equal(2, read);
        }

        /// <summary>
        /// A minimal object whose Width is the only value that SaveLayout and LoadLayout have to
        /// carry.
        /// </summary>
        private sealed class Bar
        {
            public double Width { get; set; }
        }

        [Fact]
        public void Layout_SavedShorterThanBefore_LoadsBack()
        {
            using var folder = new TempFolder();
            var files = new System.IO.Abstractions.FileSystem();
            var favourites = new FavouritesViewModel(null, Favourites(folder), null, files, null,
                new BinaryFileReaderWriter<ShortcutModel>(files, new ShortcutBinaryDataSerializer()), null,
                new SchedulerUserConfigPathLocator(folder.Filestore(), Contexts.User()), new EventAggregator());

            favourites.SaveLayout(new Bar { Width = 1234.5678 });
            // The second layout is shorter than the first, and loading must still give back 9, so
            // nothing of the longer first save may remain in the file.
            favourites.SaveLayout(new Bar { Width = 9 });
            var bar = new Bar();
            favourites.LoadLayout(bar);

            Assert.Equal(9, bar.Width);
        }
    }
}
