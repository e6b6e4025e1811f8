// Stand-in for BepInEx, Stratum and OtherLoader; Main does the mod loader's part.
using System;
using System.Collections;
using System.IO;
using Stratum.Jobs;

namespace UnityEngine { }

namespace BepInEx
{
    public sealed class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are ignored here; BepInEx's attribute keeps them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class BepInDependency : Attribute
    {
        /// <summary>
        /// GUID is dropped here; BepInEx keeps it as DependencyGUID.
        /// </summary>
        public BepInDependency(string guid) { }
    }
}

namespace Stratum
{
    public sealed class Empty { }

    public interface IStageContext<T>
    {
        AssetLoading AssetLoading { get; }
    }

    public abstract class StratumPlugin
    {
        public abstract void OnSetup(IStageContext<Empty> ctx);
    }

    public sealed class AssetLoading
    {
        public void UseLoader(params Action[] loaders) => Array.ForEach(loaders, loader => loader());
    }

    public sealed class SetupStage : IStageContext<Empty>
    {
        public AssetLoading AssetLoading { get; } = new();

        static void Main() => new Plugin().OnSetup(new SetupStage());
    }
}

namespace Stratum.API
{
    public static class LoaderAPI
    {
        public static Action AssetLoader_Pipeline(Action<AssetPipeline<IEnumerator>> loader) =>
            () => loader(new AssetPipeline<IEnumerator>());
    }
}

namespace Stratum.Jobs
{
    public sealed class AssetPipeline<T>
    {
        public void AddAsset(string plugin, string loader, string path) =>
            Console.WriteLine($"{plugin} {loader} {path}: {(File.Exists(path) ? "loaded" : "not found")}");
    }
}
