# Builds, then runs the program on made-up drives.
dotnet build -v q
d=$(mktemp -d)
mkdir -p $d/vdb/device $d/vda/device $d/loop0
printf ' S1 \n' >$d/vda/device/serial
pass=0
check() { [ "$(SYSFS_BLOCK=$d bin/Debug/net10.0/WmicCompat $1; echo $?)" = "$2" ] && pass=$((pass+1)) || echo "FAIL: $1"; }
check 'DiskDrive get serialnumber' "$(printf 'SerialNumber\nS1\n\n0')"
check 'diskdrive get Model' 1
rm -r $d
echo "$pass passed, $((2-pass)) failed"
[ $pass = 2 ]
