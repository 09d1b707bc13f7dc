/*
 * Pairs a user-game DTO with a game-list DTO as two references that can be set on their own.
 * Nothing here requires both to be set or checks that they describe the same game.
 */
using Entity.Dtos;

namespace App.Forms
{
    public class GameEntry
    {
        private UserGameClientDto userGameClientDto;
        private Anonymous.FormsCrossCutting.Responses.MyGameListClientDto gameListClientDto;
        public UserGameClientDto UserGameClientDto
        {
            get
            {
                return userGameClientDto;
            }
            set
            {
                userGameClientDto = value;
            }
        }
        public Anonymous.FormsCrossCutting.Responses.MyGameListClientDto GameListClientDto
        {
            get
            {
                return gameListClientDto;
            }
            set
            {
                gameListClientDto = value;
            }
        }

    }
}
