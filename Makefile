APP = src/MvcDeferredValidation/Sample
DLL = $(APP)/bin/Sample.dll
SQL = $(APP)/App_Data/NORTHWND.sql
T = tests/bin

$(DLL): $(APP)/Models/*.cs
	mkdir -p $(@D)
	mcs -t:library -out:$@ -r:System.Data,System.Data.Linq,System.Web,System.ComponentModel.DataAnnotations,Mono.Data.Sqlite $^

test: $(DLL)
	mkdir -p $T && cp $(DLL) $T && rm -f $T/NORTHWND.db
	cat $(SQL) tests/data.sql | sqlite3 $T/NORTHWND.db
	mcs -t:library -pkg:nunit -out:$T/Tests.dll -r:$(DLL),System.Web tests/*.cs
	nunit-console -noresult $T/Tests.dll

run: $(DLL)
	sqlite3 $(SQL:.sql=.db) < $(SQL)
	cd $(APP) && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
