#!/bin/sh
# Builds the web tier (with SGE) and serves its web services on loopback:  BrabevexNetServer/run-xsp.sh [port]
# (default port 8090; the site - .asmx/.aspx, web.config, SGE.config.xml and bin/ - is put in $SITE, default /tmp/sge-netserver).
# Runs Mono's xsp4 (apt-get install -y mono-xsp4); where xsp4 cannot start (Debian 12: xsp4 4.2 on Mono 6.8),
# host/BrabevexNetHost.cs serves the same site with Mono's System.Web.
# Client: UseRemoteServerTiers=true and EventProcessingPath=http://127.0.0.1:8090/ in SGE.config.xml.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${1:-8090}
SITE=${SITE:-/tmp/sge-netserver}
mkdir -p "$SITE/bin" "$SITE/Report"
dotnet build "$HERE/BrabevexNetServer.csproj" -nologo -v q -p:OutputPath="$SITE/bin/" -p:IntermediateOutputPath=obj/netserver/
cp "$HERE"/*.asmx "$HERE"/*.aspx "$HERE/web.config" "$HERE/../SGE.config.xml" "$SITE/"
# reports go where BrabevexRptViewer.aspx serves them from
sed -i "s|</SGE>|  <add key=\"ReportPath\" value=\"$SITE/Report/\" />\n</SGE>|" "$SITE/SGE.config.xml"
if xsp4 --version >/dev/null 2>&1; then
	exec xsp4 --address 127.0.0.1 --port "$PORT" --root "$SITE" --nonstop
fi
mcs -nologo -r:System.Web -out:"$SITE/bin/BrabevexNetHost.exe" "$HERE/host/BrabevexNetHost.cs"
exec mono "$SITE/bin/BrabevexNetHost.exe" "$SITE" "$PORT"
