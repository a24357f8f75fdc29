-- Lua entry module served by the resource server stand-in.
CS.UnityEngine.Debug.Log("VelriniaXlua/main from the resource server")
