# The Windows host stood in, for the start script and the tests (sourced): the winshell library
# preloaded, the stand-ins first on PATH, Mono's path mapping, and the processor architecture
# that Windows sets.
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
export LD_PRELOAD="$STUBS/winshell.so"
export PATH="$STUBS:$PATH"
export MONO_IOMAP=all
export PROCESSOR_ARCHITECTURE=AMD64
