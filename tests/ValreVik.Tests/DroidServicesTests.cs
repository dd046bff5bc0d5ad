/*
 * Checks the Android SQLite, display and clipboard services by creating them directly instead of
 * resolving them through DependencyService. The constructor runs once per test, but `activity` is
 * static, so MainActivity is created and taken through OnCreate only on the first run and reused
 * after that. Because every test class in the "App" collection runs one at a time, no other test
 * can re-register services while these run.
 */
using System;
using System.IO;
using Android.App;
using ValreVik.Droid;
using ValreVik.Droid.Services;
using ValreVik.Models;
using Xamarin.Forms.Internals;
using Xunit;

// 平台服务直接取用(别的测试会用 DependencyService.Register 换掉它们); Forms.Context 来自 MainActivity.OnCreate
[Collection("App")]
public class DroidServicesTests
{
    static MainActivity activity;

    public DroidServicesTests()
    {
        if (activity != null)
            return;
        StandIn.Install();
        activity = new MainActivity();
        new Instrumentation().CallActivityOnCreate(activity, null);
    }

    [Fact]
    public void SQLite_connection_is_a_file_in_the_personal_folder_that_keeps_the_app_tables()
    {
        var conn = new SQLiteService().GetConnection();
        Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetDirectoryName(conn.DatabasePath));
        conn.CreateTable<Cache>();
        // The random eight-character suffix keeps this row apart from rows that earlier runs left
        // in the same database file.
        var cache = new Cache { CacheName = "DroidServicesTests-" + Guid.NewGuid().ToString("N").Substring(0, 8), CacheValue = "v" };
        conn.Insert(cache);
        // A second, separate connection reads the row back, which shows the value went into the
        // file and not just into the first connection.
        Assert.Equal("v", new SQLiteService().GetConnection().Table<Cache>().FirstOrDefault(x => x.CacheName == cache.CacheName).CacheValue);
        conn.Delete(cache);
    }

    [Fact]
    public void Display_size_is_in_dp()
    {
        // 1080x1920 像素, 密度 3
        Assert.Equal(360, new DeviceService().GetDisplayWidth());
        // Each size is pixels divided by density: 1080 / 3 = 360 wide and 1920 / 3 = 640 high.
        Assert.Equal(640, new DeviceService().GetDisplayHeight());
    }

    [Fact]
    public void Clipboard_gives_back_what_was_copied()
    {
        new ClipboardService().SetText("http://m.shop.example/s/8");
        Assert.Equal("http://m.shop.example/s/8", new ClipboardService().GetText());
    }
}
