all: src/Pages/bin/WA.dll src/Pages/App_Data/WA.db src/Pages/Account/Login.aspx

src/Pages/bin/WA.dll: $(wildcard src/WA*/*.cs)
	mkdir -p $(@D)
	mcs -target:library -out:$@ -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite $^

src/Pages/App_Data/WA.db:
	mkdir -p $(@D)
	sqlite3 $@ < src/WADAL/schema.sql

src/Pages/Account/Login.aspx: stubs/Account/Login.aspx
	mkdir -p $(@D)
	cp $< $@

test: all
	bash test/run

run: all
	./run
