/*
 * Registers two asset pipelines during setup, each adding one entry for the h3vr.otherloader
 * loader.
 */
using UnityEngine;
using Stratum;
using Stratum.Jobs;
using System.Collections;
using System.Collections.Generic;
using BepInEx;

[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("VIP.plugin.stratum")]
[BepInDependency("h3vr.otherloader")]
[BepInDependency("nrgill28.Sodalite")]
public sealed class Plugin : StratumPlugin
{
    /// <summary>
    /// Both pipelines go to a single UseLoader call, with LoadItemData passed first.
    /// </summary>
    public override void OnSetup(IStageContext<Empty> ctx) => ctx.AssetLoading.UseLoader(
        Stratum.API.LoaderAPI.AssetLoader_Pipeline(LoadItemData),
        Stratum.API.LoaderAPI.AssetLoader_Pipeline(LoadLateItems));

    internal void LoadItemData(AssetPipeline<IEnumerator> pipeline)
    {
        pipeline.AddAsset("h3vr.otherloader", "item_data", "any_greenscreen");
    }

    internal void LoadLateItems(AssetPipeline<IEnumerator> pipeline)
    {
        // This uses the same loader as LoadItemData but a separate late item type and asset name,
        // so it stays in its own pipeline.
        pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_any_greenscreen");
    }
}
