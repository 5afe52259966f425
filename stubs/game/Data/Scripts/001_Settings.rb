# Stand-in for the game's settings script: only the version line the launcher reads.
GAME_VERSION_NUMBER = "6.1.2"
