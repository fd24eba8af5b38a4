#!/bin/sh
# Stand-in for the boat LAN: a network namespace for the LAN peer (stubs/LanPeer), joined by a veth
# pair to the app's namespace (the machine's own by default). The addresses are in 172.31.0.0/16,
# the network in which 014's RemoteHostsDiscovery syncs with a device whatever its user id.
# Run as root.
#   netns.sh up   [NS] [PEER_ADDRESS/16] [APP_ADDRESS/16] [APP_NS]
#   netns.sh down [NS] [APP_NS]
# Defaults: NS tzlan, peer 172.31.0.2/16, app 172.31.0.1/16 in the machine's namespace. APP_NS, when
# given, is made too (to join two peers). The veth ends are NS0 (app side) and NS1 (peer side).
# Then: ip netns exec NS dotnet stubs/LanPeer/bin/.../LanPeer.dll --data DIR ...
set -e
action=$1
ns=${2:-tzlan}

case "$action" in
up)
    peer=${3:-172.31.0.2/16}
    app=${4:-172.31.0.1/16}
    appns=$5
    "$0" down "$ns" "$appns" 2>/dev/null || true
    ip netns add "$ns"
    ip link add "${ns}0" type veth peer name "${ns}1"
    ip link set "${ns}1" netns "$ns"
    ip -n "$ns" link set lo up
    ip -n "$ns" addr add "$peer" broadcast + dev "${ns}1"
    ip -n "$ns" link set "${ns}1" up
    if [ -n "$appns" ]; then
        ip netns add "$appns"
        ip link set "${ns}0" netns "$appns"
        ip -n "$appns" link set lo up
        ip -n "$appns" addr add "$app" broadcast + dev "${ns}0"
        ip -n "$appns" link set "${ns}0" up
    else
        ip addr add "$app" broadcast + dev "${ns}0"
        ip link set "${ns}0" up
    fi
    ;;
down)
    appns=$3
    # Removing a namespace removes its veth end, and with it the pair.
    ip netns del "$ns" 2>/dev/null || true
    [ -z "$appns" ] || ip netns del "$appns" 2>/dev/null || true
    ip link del "${ns}0" 2>/dev/null || true
    ;;
*)
    echo "usage: $0 up [NS] [PEER_ADDRESS/16] [APP_ADDRESS/16] [APP_NS] | down [NS] [APP_NS]" >&2
    exit 2
    ;;
esac
