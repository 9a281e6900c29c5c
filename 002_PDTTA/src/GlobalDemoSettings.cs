/*
 * Single settings asset, created from the asset menu, grouping the per-gallery demo settings and
 * the galleries left out of the demo.
 */
using System.Collections.Generic;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/Create GlobalDemoSettings", fileName = "GlobalDemoSettings")]
public class GlobalDemoSettings : SingletonScriptableObject<GlobalDemoSettings>
{
    public CompRGBDemoSettings CompRYBDemoSettings;
    public BWDemoSettings BWDemoSettings;
    public NYCDemoSettings NYCDemogSettings;

    public List<GalleryType> GallerysNotAvailableInDemo;
}
