#!/bin/bash
# Starts RLSManager as a user would, under Mono: builds the program and the plug-ins, lays out the
# run folder run/ (with the literal backslash directory names the program uses), starts the
# device stand-ins in the background and runs "mono RLSManager.exe" in run/.
set -e
cd "$(dirname "$0")"
export DISPLAY="${DISPLAY:-:99}"
# No sound card: ALSA's null device (stubs/asound.conf) takes the program's beeps.
[ -d /proc/asound/card0 ] || export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"

family3060=Alvaro.Detector.Laser.RLS3060/bin/Debug/Alvaro.Detector.Laser.RLS3060.dll
family2020=Alvaro.Detector.Laser.RLS2020/bin/Debug/Alvaro.Detector.Laser.RLS2020.dll
models3060="Alvaro.Detector.Laser.RLS3060L/bin/Debug/Alvaro.Detector.Laser.RLS3060L.dll Alvaro.Detector.Laser.RLS3060SH/bin/Debug/Alvaro.Detector.Laser.RLS3060SH.dll"
models2020="Alvaro.Detector.Laser.RLS2020I/bin/Debug/Alvaro.Detector.Laser.RLS2020I.dll Alvaro.Detector.Laser.RLS2020S/bin/Debug/Alvaro.Detector.Laser.RLS2020S.dll"

for p in RLSManager/RLSManager.csproj \
         Alvaro.Detector.Laser.RLS3060/Alvaro.Detector.Laser.RLS3060.csproj \
         Alvaro.Detector.Laser.RLS3060L/Alvaro.Detector.Laser.RLS3060L.csproj \
         Alvaro.Detector.Laser.RLS3060SH/Alvaro.Detector.Laser.RLS3060SH.csproj \
         Alvaro.Detector.Laser.RLS2020/Alvaro.Detector.Laser.RLS2020.csproj \
         Alvaro.Detector.Laser.RLS2020I/Alvaro.Detector.Laser.RLS2020I.csproj \
         Alvaro.Detector.Laser.RLS2020S/Alvaro.Detector.Laser.RLS2020S.csproj; do
    dotnet build "$p" -nologo -v q
done

# The run folder: the libraries at the top, each family plug-in in its folder under the directory
# named "plugin\detector", the model plug-ins in the directories named "...\model\".
run=run
mkdir -p "$run/info" "$run/plugin\\detector/rls3060" "$run/plugin\\detector/rls2020" \
         "$run/plugin\\detector\\rls3060\\model\\" "$run/plugin\\detector\\rls2020\\model\\" \
         "$run/plugin\\detector\\rls3060\\settings\\" "$run/plugin\\detector\\rls2020\\settings\\"
plugins=" $family3060 $family2020 $models3060 $models2020 "
for d in RLSManager/bin/Debug Alvaro.*/bin/Debug; do
    for f in "$d"/*.dll; do
        case "$plugins" in *"/$(basename "$f") "*) continue ;; esac
        cp "$f" "$run/"
    done
done
cp RLSManager/bin/Debug/RLSManager.exe RLSManager/bin/Debug/RLSManager.exe.config "$run/"
cp $family3060 "$run/plugin\\detector/rls3060/"
cp $family2020 "$run/plugin\\detector/rls2020/"
cp $models3060 "$run/plugin\\detector\\rls3060\\model\\/"
cp $models2020 "$run/plugin\\detector\\rls2020\\model\\/"

# The device stand-ins, one loopback address each (RLS-3060 on 127.0.0.30, RLS-2020 on 127.0.0.20).
pids=""
if [ -d stubs/devices ]; then
    for dev in rls3060:127.0.0.30 rls2020:127.0.0.20; do
        if [ -f "stubs/devices/${dev%%:*}.py" ]; then
            /usr/bin/python3 "stubs/devices/${dev%%:*}.py" --ip "${dev##*:}" > "$run/${dev%%:*}.log" 2>&1 &
            pids="$pids $!"
        fi
    done
fi
trap '[ -n "$pids" ] && kill $pids 2>/dev/null' EXIT

cd "$run"
mono RLSManager.exe
