/*
 * Purchase and download interface for S57 products: events report purchases, restores and per-item
 * download progress, product ids come back as all or only unexpired ones, and zone catalogs and
 * senc files are fetched by product id or senc name.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
namespace BradeZo.Model.NativeS57
{
    public interface IS57XippoApi
    {
        event Action<String> S57ProductWasPurchased;
        event Action S57ProductWasRestored;
        event Action<String, Percentage> DownloadProgress;

        List<String> GetNotExpiredPurchasedS57ProductIds();
        List<String> GetPurchasedS57ProductIds();

        Byte[] DownloadS57ZoneCatalog(String productId);
        String GetS57ZoneCatalogMd5(String productId);

        void DownloadSenc(String sencName, System.Threading.CancellationToken token, String sencFullPathName);
        Int64 GetSencContentLength(String sencName);
        String GetZoneCatalogBlowFisherKey(String productId);
    }
}
