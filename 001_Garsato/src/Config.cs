namespace Garsato {

using System;

/// <summary>
/// Settings kept by the native side under the key given to InitConfig. A value never set reads
/// back as the default the caller passes.
/// </summary>
public class Config {
  public static void InitConfig(string key) {
    GarsatoAPIPINVOKE.Config_InitConfig(key);
  }

  public static bool GetBoolConfig(string name, bool defaultValue) {
    return GarsatoAPIPINVOKE.Config_GetBoolConfig(name, defaultValue);
  }

  public static void SetBoolConfig(string name, bool value) {
    GarsatoAPIPINVOKE.Config_SetBoolConfig(name, value);
  }

  public static int GetIntegerConfig(string name, int defaultValue) {
    return GarsatoAPIPINVOKE.Config_GetIntegerConfig(name, defaultValue);
  }

  public static void SetIntegerConfig(string name, int value) {
    GarsatoAPIPINVOKE.Config_SetIntegerConfig(name, value);
  }

  public static String GetStringConfig(string name, string defaultValue) {
    return new String(GarsatoAPIPINVOKE.Config_GetStringConfig(name, defaultValue), true);
  }

  public static void SetStringConfig(string name, string value) {
    GarsatoAPIPINVOKE.Config_SetStringConfig(name, value);
  }

}

}
