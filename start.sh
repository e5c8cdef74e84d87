#!/usr/bin/env bash
# Start: builds if needed, prepares the run folder run/ (HOME for Mono's registry, the folders the managers
# read from the registry, the peer addresses, the shipped system parameters), starts the stand-in peers,
# then the program under Mono (inside xvfb-run when no DISPLAY is set). The peers stop when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
exe=src/bin/Debug/net48/TALVIZO.exe
peers_exe=stubs/Peers/bin/Debug/net48/Peers.exe
run=$root/run

need=()
for p in mono-devel libgdiplus xvfb xauth socat openbox fonts-urw-base35 fonts-droid-fallback fonts-nanum; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

[ -f "$exe" ] || dotnet build TALVIZO.sln -nologo -clp:ErrorsOnly
[ -f "$peers_exe" ] || dotnet build stubs/Peers/Peers.csproj -nologo -clp:ErrorsOnly

mkdir -p "$run"
reg=$run/home/.mono/registry/CurrentUser/software/sharp_clas
if [ ! -f "$reg/values.xml" ]; then
    mkdir -p "$reg" "$run/SYSTEM_PARAMETER"
    cp -n src/System_Parameter/*.xml "$run/SYSTEM_PARAMETER/"
    {
        echo "<values>"
        for name in ALARM_INFO_PATH EQUIPMENT_INFO MAIN_RECIPE_PATH PANEL_TYPE_INFO_RECIPE_PATH TRAY_INFO_RECIPE_PATH \
                    PROCESS_INFO_RECIPE_PATH VISION_INFO_RECIPE_PATH PANEL_INFO_PATH USER_INFO SYSTEM_PARAMETER; do
            folder=$run/${name%_PATH}
            mkdir -p "$folder"
            echo "<value name=\"$name\" type=\"string\">$folder/</value>"
        done
        for setting in ALIGN_VISION_IP=127.0.0.11 AOI_VISION_IP=127.0.0.12 CIM_HOST_IP=127.0.0.1 CIM_HOST_PORT=5572 \
                       LD_TRAY_BCR_IP=127.0.0.101 CELL_ID_LEFT_BCR_IP=127.0.0.102 CELL_ID_RIGHT_BCR_IP=127.0.0.103 \
                       ULD_TRAY_BCR_IP=127.0.0.104 POWER_METER_PORT=$run/tty-power-meter; do
            echo "<value name=\"${setting%%=*}\" type=\"string\">${setting#*=}</value>"
        done
        echo "</values>"
    } > "$reg/values.xml"
fi
cp -n stubs/data/* "$run/"
touch "$run/board-inputs.txt"

# The screens scale by their font (AutoScaleMode.Font, designed at 7 x 12). Mono's default font measures
# 7 x 14 and would stretch every screen; URW Gothic measures 7 x 12.
mkdir -p "$run/home/.config/fontconfig"
cat > "$run/home/.config/fontconfig/fonts.conf" <<'FONTS'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <match target="pattern">
    <test name="family"><string>Microsoft Sans Serif</string></test>
    <edit name="family" mode="assign" binding="strong"><string>URW Gothic</string></edit>
  </match>
</fontconfig>
FONTS

# The power meter's serial line: a pty pair, the program's end at run/tty-power-meter.
[ -f "$run/serial_lines.so" ] || gcc -shared -fPIC -o "$run/serial_lines.so" stubs/serial_lines.c -ldl

pids=()
stop_peers() { kill "${pids[@]}" 2>/dev/null || true; }
trap stop_peers EXIT
peer() { local log=$run/peer-$1.log; shift; mono "$root/$peers_exe" "$@" >> "$log" 2>&1 & pids+=($!); }

socat pty,raw,echo=0,link="$run/tty-power-meter" pty,raw,echo=0,link="$run/tty-power-meter-peer" & pids+=($!)
peer sql Sql_Server 127.0.0.1 1433 "$run/Parameter_Position.csv"
peer vision-align Vision_PC 127.0.0.11 8119 Align "$run/vision-align.txt"
peer vision-aoi Vision_PC 127.0.0.12 8119 AOI "$run/vision-aoi.txt"
peer cim-host CIM_Host 127.0.0.1 5572 127.0.0.1:5571 "$run/cim-host.txt"
peer bcr Barcode_Reader 127.0.0.101 "$run/bcr-ld-tray.txt" 127.0.0.102 "$run/bcr-cell-left.txt" \
    127.0.0.103 "$run/bcr-cell-right.txt" 127.0.0.104 "$run/bcr-uld-tray.txt"
peer power-meter Power_Meter "$run/tty-power-meter-peer" "$run/power-meter.txt"
sleep 1

cd "$run"
program=(env HOME="$run/home" LD_PRELOAD="$run/serial_lines.so" mono "$root/$exe")
if [ -n "${DISPLAY:-}" ]; then
    "${program[@]}"
else
    # A window manager on the virtual display, so that TopMost windows (the login) stay above the frame.
    xvfb-run -a -s "-screen 0 1920x1080x24" bash -c 'openbox & exec "$@"' openbox-then "${program[@]}"
fi
