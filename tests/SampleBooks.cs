using System;
using System.IO;
using DataAccess;
using Xunit;

// Data and the windows are static and shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Data reads the relative folder "Books": the tests work on a copy of the sample books in a
    // temporary folder, so the shipped books are never overwritten.
    internal static class SampleBooks
    {
        static SampleBooks()
        {
            string folder = Path.Combine(Path.GetTempPath(), "HyperBookTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Books"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Books")))
            {
                File.Copy(file, Path.Combine(folder, "Books", Path.GetFileName(file)));
            }
            Environment.CurrentDirectory = folder;
        }

        internal static void Load()
        {
            Data.Initialize();
        }
    }
}
