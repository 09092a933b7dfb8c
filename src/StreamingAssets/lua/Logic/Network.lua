-- Network: the socket events' receiver; NetworkManager calls Start and Unload, the DispatchMessage command OnSocket.
Network = {}

function Network.Start()
    print("Network.Start")
end

function Network.Unload()
    print("Network.Unload")
end

function Network.OnSocket(code, buffer)
    print("Network.OnSocket " .. tostring(code))
end
