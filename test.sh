set -e
dotnet build -o bin
cd bin
printf 'Title=Sales\nFilter={Year} = 2026\n' > r.rpt
dotnet CrystalReportImporter.dll r.rpt a.xml Sales
grep -q '<TextBox Name="Filter">{Year} = 2026</TextBox>' a.xml
dotnet CrystalReportImporter.dll /RAS r.rpt b.xml Sales
cmp a.xml b.xml
set +e
dotnet CrystalReportImporter.dll r.rpt a.xml
[ $? = 1 ] || exit 1
dotnet CrystalReportImporter.dll none.rpt c.xml Sales
[ $? = 2 ] || exit 1
echo "4 passed, 0 failed"
