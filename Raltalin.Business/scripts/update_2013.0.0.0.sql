UPDATE settings SET value='2013.0.0.0' WHERE settingname='version';
