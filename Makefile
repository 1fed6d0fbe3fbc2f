test: stubs/libdac0.so stubs/libcrypt_file.so stubs/libFSZLib.so
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet test tests

stubs/libFSZLib.so: LDLIBS = -lz
stubs/lib%.so: stubs/%.c
	cc -shared -fPIC -o $@ $< $(LDLIBS)
