using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Keeps downloadable files up to date: the asset server holds each file (such as scene7) beside
/// its version number (scene7.version).
/// </summary>
public class AssetsController : MonoBehaviour
{
    // The asset server's address, to which the file names are appended.
    public string assetServerUrl;

    /// <summary>
    /// Downloads the file into Application.persistentDataPath when the server's version is newer
    /// than the saved one, or when forced. An unreachable server or a missing file changes nothing.
    /// </summary>
    public IEnumerator CheckAsset(bool forceDownload, Enums.TypeOfFilesForDownload typeOfFile, int number)
    {
        string fileName = typeOfFile.ToString().ToLower() + number;
        string versionKey = fileName + "Version";

        WWW versionRequest = new WWW(assetServerUrl + "/" + fileName + ".version");
        yield return versionRequest;
        if (versionRequest.error != null)
            yield break;

        int version = int.Parse(versionRequest.text);
        if (forceDownload || version > PlayerPrefs.GetInt(versionKey, 0))
        {
            WWW fileRequest = new WWW(assetServerUrl + "/" + fileName);
            yield return fileRequest;
            if (fileRequest.error != null)
                yield break;

            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, fileName), fileRequest.bytes);
            PlayerPrefs.SetInt(versionKey, version);
            PlayerPrefs.Save();
        }
    }
}
