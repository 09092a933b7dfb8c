-- Game: the game's entry module, loaded by GameXyFarmManager once the resources are in place.
-- GameStartUp calls OnInitOK_WX / OnInitOK_Guest and waits for AppConst.LoadLuaEnvironment.
Game = {}

-- WeChat login: the device answers through SDKManager.AuthorizeToWx(code), which calls this function.
function Game.OnInitOK_WX()
    SDKManager.m_instance:WxLogin(function(code)
        Game.wxCode = code
        print("Game.OnInitOK_WX code " .. tostring(code))
    end)
end

-- Guest login: connect the game socket; its events come back through Network.OnSocket.
function Game.OnInitOK_Guest()
    LuaFramework.LuaHelper.GetNetManager():SendConnect()
end

LuaFramework.AppConst.LoadLuaEnvironment = true
